using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CHARTINFO
{
    /// <summary>
    /// Writes a CSV file in Shift_JIS. Close and Dispose come from StreamWriter; opening or
    /// writing throws on I/O failure, which the caller answers with a retry prompt.
    /// </summary>
    public class CsvWriter : StreamWriter
    {
        public CsvWriter(string path) : base(path, false, Encoding.GetEncoding("shift_jis"))
        {
        }

        /// <summary>
        /// Each inner list is a flat run of cells, five per CSV line (the layout MainForm builds
        /// in _recordList). A shorter last group still ends its line.
        /// </summary>
        public void Write(List<List<string>> data)
        {
            foreach (List<string> cells in data)
            {
                for (int i = 0; i < cells.Count; i++)
                {
                    Write(cells[i] + ((i % 5 == 4 || i == cells.Count - 1) ? NewLine : ","));
                }
            }
        }
    }
}
