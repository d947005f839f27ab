/*
 * Keeps the Y-axis bounds of _chartAreaB in step with pairs of range text boxes, where each box
 * has a twin whose name ends in "B". Each TextChanged handler parses its own box and rejects a
 * value that does not clear the opposite bound's box or that falls outside int range. If the value
 * passes, the handler sets the axis bound, recomputes a ten-step interval and copies its text into
 * the twin. A reset button refills every box from the stored graphText values, and double-clicking
 * a chart toggles that chart's "B" boxes for developers.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class Graph : Form
    {
        /// <summary>
        /// Sets the AxisY maximum from B4B only when it exceeds the value in B3B, then mirrors the
        /// text to B4.
        /// </summary>
        private void GraphRangeTextBoxB4B_TextChanged(object sender, EventArgs e)
        {
            // double.Parse throws on empty or non-numeric text, and the bare catch swallows it, so
            // the axis keeps its previous bounds while the user is mid-typing.
            try
            {
                if (double.Parse(GraphRangeTextBoxB4B.Text) <= double.Parse(GraphRangeTextBoxB3B.Text))
                    return;
                // The axis takes a double, but values beyond the int range are still refused here,
                // leaving the axis untouched.
                if (double.Parse(GraphRangeTextBoxB4B.Text) < int.MinValue ||
                    double.Parse(GraphRangeTextBoxB4B.Text) > int.MaxValue)
                    return;
                _chartAreaB.AxisY.Maximum = double.Parse(GraphRangeTextBoxB4B.Text);
                // The interval is always a tenth of the span, giving ten grid steps; for example,
                // minimum 0 and maximum 50 give an interval of 5.
                _chartAreaB.AxisY.Interval = (_chartAreaB.AxisY.Maximum - _chartAreaB.AxisY.Minimum) / 10;
                // Copying the text raises the twin's TextChanged handler, which re-applies the
                // same bound and then finds the texts equal, so the round trip stops after one
                // pass instead of recursing.
                if (GraphRangeTextBoxB4.Text != GraphRangeTextBoxB4B.Text)
                    GraphRangeTextBoxB4.Text = GraphRangeTextBoxB4B.Text;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Sets the AxisY2 minimum from B5 only while it stays below the value in B6, then mirrors
        /// the text to B5B.
        /// </summary>
        private void GraphRangeTextBoxB5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(GraphRangeTextBoxB5.Text) >= double.Parse(GraphRangeTextBoxB6.Text))
                    return;
                if (double.Parse(GraphRangeTextBoxB5.Text) < int.MinValue ||
                    double.Parse(GraphRangeTextBoxB5.Text) > int.MaxValue)
                    return;
                _chartAreaB.AxisY2.Minimum = double.Parse(GraphRangeTextBoxB5.Text);
                // With AxisY2 at maximum 100 and the new minimum 20, the interval becomes (100 -
                // 20) / 10 = 8.
                _chartAreaB.AxisY2.Interval = (_chartAreaB.AxisY2.Maximum - _chartAreaB.AxisY2.Minimum) / 10;
                if (GraphRangeTextBoxB5B.Text != GraphRangeTextBoxB5.Text)
                    GraphRangeTextBoxB5B.Text = GraphRangeTextBoxB5.Text;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Twin of the B5 handler, so editing either box moves the same AxisY2 minimum; the limit
        /// check reads B6B rather than B6.
        /// </summary>
        private void GraphRangeTextBoxB5B_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(GraphRangeTextBoxB5B.Text) >= double.Parse(GraphRangeTextBoxB6B.Text))
                    return;
                if (double.Parse(GraphRangeTextBoxB5B.Text) < int.MinValue ||
                    double.Parse(GraphRangeTextBoxB5B.Text) > int.MaxValue)
                    return;
                _chartAreaB.AxisY2.Minimum = double.Parse(GraphRangeTextBoxB5B.Text);
                _chartAreaB.AxisY2.Interval = (_chartAreaB.AxisY2.Maximum - _chartAreaB.AxisY2.Minimum) / 10;
                if (GraphRangeTextBoxB5.Text != GraphRangeTextBoxB5B.Text)
                    GraphRangeTextBoxB5.Text = GraphRangeTextBoxB5B.Text;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Sets the AxisY2 maximum from B6 only when it exceeds the value in B5, then mirrors the
        /// text to B6B.
        /// </summary>
        private void GraphRangeTextBoxB6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(GraphRangeTextBoxB6.Text) <= double.Parse(GraphRangeTextBoxB5.Text))
                    return;
                if (double.Parse(GraphRangeTextBoxB6.Text) < int.MinValue ||
                    double.Parse(GraphRangeTextBoxB6.Text) > int.MaxValue)
                    return;
                _chartAreaB.AxisY2.Maximum = double.Parse(GraphRangeTextBoxB6.Text);
                _chartAreaB.AxisY2.Interval = (_chartAreaB.AxisY2.Maximum - _chartAreaB.AxisY2.Minimum) / 10;
                if (GraphRangeTextBoxB6B.Text != GraphRangeTextBoxB6.Text)
                    GraphRangeTextBoxB6B.Text = GraphRangeTextBoxB6.Text;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Twin of the B6 handler, checked against B5B and mirrored back to B6.
        /// </summary>
        private void GraphRangeTextBoxB6B_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(GraphRangeTextBoxB6B.Text) <= double.Parse(GraphRangeTextBoxB5B.Text))
                    return;
                if (double.Parse(GraphRangeTextBoxB6B.Text) < int.MinValue ||
                    double.Parse(GraphRangeTextBoxB6B.Text) > int.MaxValue)
                    return;
                _chartAreaB.AxisY2.Maximum = double.Parse(GraphRangeTextBoxB6B.Text);
                _chartAreaB.AxisY2.Interval = (_chartAreaB.AxisY2.Maximum - _chartAreaB.AxisY2.Minimum) / 10;
                if (GraphRangeTextBoxB6.Text != GraphRangeTextBoxB6B.Text)
                    GraphRangeTextBoxB6.Text = GraphRangeTextBoxB6B.Text;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Each assignment can raise the TextChanged handlers above, which compare against the
        /// partner box's text as it stands at that moment. A reset minimum is therefore applied
        /// only if it is already below the maximum still showing, and the order of these lines
        /// affects which bounds take effect.
        /// </summary>
        private void GraphRangeResetButton_Click(object sender, EventArgs e)
        {
            GraphRangeTextBoxA1.Text = graphTextA1.ToString();
            GraphRangeTextBoxA2.Text = graphTextA2.ToString();
            GraphRangeTextBoxA3.Text = graphTextA3.ToString();
            GraphRangeTextBoxA4.Text = graphTextA4.ToString();
            GraphRangeTextBoxA5.Text = graphTextA5.ToString();
            GraphRangeTextBoxA6.Text = graphTextA6.ToString();
            GraphRangeTextBoxB1.Text = graphTextB1.ToString();
            GraphRangeTextBoxB2.Text = graphTextB2.ToString();
            GraphRangeTextBoxB3.Text = graphTextB3.ToString();
            GraphRangeTextBoxB4.Text = graphTextB4.ToString();
            GraphRangeTextBoxB5.Text = graphTextB5.ToString();
            GraphRangeTextBoxB6.Text = graphTextB6.ToString();
            // The "B" twins receive the same stored values as their plain counterparts, so both
            // rows agree after a reset.
            GraphRangeTextBoxA1B.Text = graphTextA1.ToString();
            GraphRangeTextBoxA2B.Text = graphTextA2.ToString();
            GraphRangeTextBoxA3B.Text = graphTextA3.ToString();
            GraphRangeTextBoxA4B.Text = graphTextA4.ToString();
            GraphRangeTextBoxA5B.Text = graphTextA5.ToString();
            GraphRangeTextBoxA6B.Text = graphTextA6.ToString();
            GraphRangeTextBoxB1B.Text = graphTextB1.ToString();
            GraphRangeTextBoxB2B.Text = graphTextB2.ToString();
            GraphRangeTextBoxB3B.Text = graphTextB3.ToString();
            GraphRangeTextBoxB4B.Text = graphTextB4.ToString();
            GraphRangeTextBoxB5B.Text = graphTextB5.ToString();
            GraphRangeTextBoxB6B.Text = graphTextB6.ToString();
        }

        /// <summary>
        /// The visibility of A1B alone decides the direction, so all six "A…B" boxes are shown or
        /// hidden together.
        /// </summary>
        private void GraphChartA_DoubleClick(object sender, EventArgs e)
        {
            // Without the main form's developer flag the double-click does nothing, and the twin
            // boxes keep their current visibility.
            if (!_mainForm.DLL_developer) return;
            if (!GraphRangeTextBoxA1B.Visible)
            {
                GraphRangeTextBoxA1B.Visible = true;
                GraphRangeTextBoxA2B.Visible = true;
                GraphRangeTextBoxA3B.Visible = true;
                GraphRangeTextBoxA4B.Visible = true;
                GraphRangeTextBoxA5B.Visible = true;
                GraphRangeTextBoxA6B.Visible = true;
            }
            else
            {
                GraphRangeTextBoxA1B.Visible = false;
                GraphRangeTextBoxA2B.Visible = false;
                GraphRangeTextBoxA3B.Visible = false;
                GraphRangeTextBoxA4B.Visible = false;
                GraphRangeTextBoxA5B.Visible = false;
                GraphRangeTextBoxA6B.Visible = false;
            }
        }

        /// <summary>
        /// Same toggle as for chart A, driven by the visibility of B1B and applied to the six "B…B"
        /// boxes.
        /// </summary>
        private void GraphChartB_DoubleClick(object sender, EventArgs e)
        {
            if (!_mainForm.DLL_developer) return;
            if (!GraphRangeTextBoxB1B.Visible)
            {
                GraphRangeTextBoxB1B.Visible = true;
                GraphRangeTextBoxB2B.Visible = true;
                GraphRangeTextBoxB3B.Visible = true;
                GraphRangeTextBoxB4B.Visible = true;
                GraphRangeTextBoxB5B.Visible = true;
                GraphRangeTextBoxB6B.Visible = true;
            }
            else
            {
                GraphRangeTextBoxB1B.Visible = false;
                GraphRangeTextBoxB2B.Visible = false;
                GraphRangeTextBoxB3B.Visible = false;
                GraphRangeTextBoxB4B.Visible = false;
                GraphRangeTextBoxB5B.Visible = false;
                GraphRangeTextBoxB6B.Visible = false;
            }
        }
    }
}
