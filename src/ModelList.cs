/*
 * Builds one fixed table of motor parameters for a given firmNo and answers lookups into it by
 * model number. CreateModelList walks model numbers 0 to 36. For each one it passes setMotorConfig
 * a motor name and type string, chosen by whether firmNo is below 300. setMotorConfig appends
 * exactly one value to each of nineteen parallel lists, so a model number is the same index in all
 * of them. The Load methods read one list at that index and turn any exception into zero or
 * "(NoData)". Until CreateModelList has run, the lists are null and lookups return those defaults;
 * the stored firmNo also selects thermal B values while rows are built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalteVik
{
    /// <summary>
    /// Holds one model table at a time: entry k of _resistance, _pole and every other list
    /// describes the motor named _motor[k], so all nineteen lists must keep the same length and
    /// order.
    /// </summary>
    class ModelList
    {
        /// <summary>
        /// Motor names in table order; after CreateModelList it has 37 entries, so model numbers 0
        /// to 36 are the only indices that every Load method can read.
        /// </summary>
        List<string> _motor;
        List<double> _resistance;
        /// <summary>
        /// The D and Q inductance lists receive the same value in every motor branch of
        /// setMotorConfig, e.g. 0.0011 for both 2006 frames.
        /// </summary>
        List<double> _inductanceD;
        List<double> _inductanceQ;
        List<double> _fluxLinkage;
        /// <summary>
        /// The only value that can differ between rows sharing a setMotorConfig case: the type
        /// string or the name prefix picks it, while all other values in that case are shared.
        /// </summary>
        List<double> _inertia;
        List<double> _torque;
        List<double> _ratingCur;
        List<double> _maxCur;
        /// <summary>
        /// Filled per frame: 8 for the 13xx names, 10 for 20xx, 16 for 30xx through 60xx and 20 for
        /// 70xx; zero in "(NoData)" rows.
        /// </summary>
        List<int> _pole;
        List<int> _elecGain;
        List<int> _encSpeed;
        /// <summary>
        /// In every branch of setMotorConfig this holds 1.1 times the _encSpeed value of the same
        /// row, e.g. 3000 and 3300, 450 and 495, 0 and 0.
        /// </summary>
        List<int> _dangerSpeed;
        /// <summary>
        /// Every motor branch stores a multiple of 0.125 that is larger than the row's _maxCur,
        /// e.g. 3.625 against 2.6, or 14.125 against 10.0.
        /// </summary>
        List<double> _elecLimit;
        /// <summary>
        /// The four thermal values rise from A to D in every motor branch. B alone depends on
        /// _firmNo: when _firmNo is below 210 it is A plus 0.1.
        /// </summary>
        List<double> _elecThermalA;
        List<double> _elecThermalB;
        List<double> _elecThermalC;
        List<double> _elecThermalD;
        List<int> _elecThermalTime;

        /// <summary>
        /// Set by CreateModelList and read only by setMotorConfig to choose thermal B; it must hold
        /// the new number before the first row is built.
        /// </summary>
        int _firmNo;

        /// <summary>
        /// Rebuilds the whole table for firmNo: it stores the number, replaces every list with an
        /// empty one, then appends 37 rows in case order through setMotorConfig.
        /// </summary>
        public void CreateModelList(int firmNo)
        {
            // Assigned first because setMotorConfig reads the field, not this parameter. Setting
            // it after the loop would build every thermal B from the previous value, or from 0 on
            // a first call, which gives the below-210 values.
            _firmNo = firmNo;
            // Model number being built; it is also the index each row lands at, since each pass
            // appends one entry per list.
            int i = 0;
            // New lists replace those of any earlier call, so calling CreateModelList again yields
            // a fresh 37-row table rather than appending rows after the old ones.
            _motor = new List<string>();
            _resistance = new List<double>();
            _inductanceD = new List<double>();
            _inductanceQ = new List<double>();
            _fluxLinkage = new List<double>();
            _inertia = new List<double>();
            _torque = new List<double>();
            _ratingCur = new List<double>();
            _maxCur = new List<double>();
            _pole = new List<int>();
            _encSpeed = new List<int>();
            _dangerSpeed = new List<int>();
            _elecLimit = new List<double>();
            _elecGain = new List<int>();
            _elecThermalA = new List<double>();
            _elecThermalB = new List<double>();
            _elecThermalC = new List<double>();
            _elecThermalD = new List<double>();
            _elecThermalTime = new List<int>();


            // Runs once for each i from 0 to 36 and stops when the step below sets i to -1; the
            // order of the passes is the row order that Load methods index.
            while(i >= 0)
            {
                // Each case chooses between two tables. Below 300, index 0 is "(NoData)" and the
                // 13xx motors appear twice, as opt and mag. At 300 and above, index 0 is MDS-1306
                // opt, there are no mag or ABS rows, and indices 30 to 36 are "(NoData)". So one
                // number can name two motors: 3 is MDS-1318 opt for firmNo 250 and MDS-2006 INC
                // for firmNo 300.
                switch (i)
                {
                    // Below 300 this row is "(NoData)", which setMotorConfig's default branch
                    // fills with zeros, so every numeric Load method returns zero for model 0 in
                    // that table.
                    case 0:
                        if (firmNo < 300)
                            setMotorConfig("(NoData)", "");

                        else
                            setMotorConfig("MDS-1306", "opt");
                        break;

                    case 1:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1306", "opt");
                        else
                            setMotorConfig("MDS-1312", "opt");
                        break;

                    case 2:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1312", "opt");
                        else
                            setMotorConfig("MDS-1318", "opt");
                        break;

                    case 3:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1318", "opt");
                        else
                            setMotorConfig("MDS-2006", "INC");
                        break;

                    // From here the below-300 table lists mag variants. They fail setMotorConfig's
                    // "opt" test and take the larger inertia, e.g. 1.18e-8 instead of 8.99e-9. The
                    // other table moves on to the INC 20xx motors.
                    case 4:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1306", "mag");
                        else
                            setMotorConfig("MDS-2012", "INC");
                        break;

                    case 5:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1312", "mag");
                        else
                            setMotorConfig("MDS-2018", "INC");
                        break;

                    case 6:
                        if (firmNo < 300)
                            setMotorConfig("MDS-1318", "mag");
                        else
                            setMotorConfig("MDH-2006", "");
                        break;

                    case 7:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2006", "INC");
                        else
                            setMotorConfig("MDH-2012", "");
                        break;

                    case 8:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2012", "INC");
                        else
                            setMotorConfig("MDH-2018", "");
                        break;

                    case 9:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2018", "INC");
                        else
                            setMotorConfig("MDS-3006", "");
                        break;

                    // Only the below-300 table has ABS rows; setMotorConfig treats any type
                    // without "INC" alike, so MDS-2006 ABS gets 7.7e-8 inertia instead of 7.83e-8.
                    case 10:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2006", "ABS");
                        else
                            setMotorConfig("MDS-3012", "");
                        break;

                    case 11:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2012", "ABS");
                        else
                            setMotorConfig("MDS-3018", "");
                        break;

                    case 12:
                        if (firmNo < 300)
                            setMotorConfig("MDS-2018", "ABS");
                        else
                            setMotorConfig("MDH-3006", "");
                        break;

                    case 13:
                        if (firmNo < 300)
                            setMotorConfig("MDH-2006", "");
                        else
                            setMotorConfig("MDH-3012", "");
                        break;

                    case 14:
                        if (firmNo < 300)
                            setMotorConfig("MDH-2012", "");
                        else
                            setMotorConfig("MDH-3018", "");
                        break;

                    case 15:
                        if (firmNo < 300)
                            setMotorConfig("MDH-2018", "");
                        else
                            setMotorConfig("MDS-4006", "");
                        break;

                    case 16:
                        if (firmNo < 300)
                            setMotorConfig("MDS-3006", "");
                        else
                            setMotorConfig("MDS-4012", "");
                        break;

                    case 17:
                        if (firmNo < 300)
                            setMotorConfig("MDS-3012", "");
                        else
                            setMotorConfig("MDS-4018", "");
                        break;

                    case 18:
                        if (firmNo < 300)
                            setMotorConfig("MDS-3018", "");
                        else
                            setMotorConfig("MDH-4006", "");
                        break;

                    case 19:
                        if (firmNo < 300)
                            setMotorConfig("MDH-3006", "");
                        else
                            setMotorConfig("MDH-4012", "");
                        break;

                    case 20:
                        if (firmNo < 300)
                            setMotorConfig("MDH-3012", "");
                        else
                            setMotorConfig("MDH-4018", "");
                        break;

                    // At 300 and above, the MDH(12) frames occupy 21 to 23; below 300 they sit at
                    // 28 to 30.
                    case 21:
                        if (firmNo < 300)
                            setMotorConfig("MDH-3018", "");
                        else
                            setMotorConfig("MDH(12)-4006", "");
                        break;

                    case 22:
                        if (firmNo < 300)
                            setMotorConfig("MDS-4006", "");
                        else
                            setMotorConfig("MDH(12)-4012", "");
                        break;

                    case 23:
                        if (firmNo < 300)
                            setMotorConfig("MDS-4012", "");
                        else
                            setMotorConfig("MDH(12)-4018", "");
                        break;

                    case 24:
                        if (firmNo < 300)
                            setMotorConfig("MDS-4018", "");
                        else
                            setMotorConfig("MDH-6006", "");
                        break;

                    case 25:
                        if (firmNo < 300)
                            setMotorConfig("MDH-4006", "");
                        else
                            setMotorConfig("MDH-6012", "");
                        break;

                    case 26:
                        if (firmNo < 300)
                            setMotorConfig("MDH-4012", "");
                        else
                            setMotorConfig("MDH-6018", "");
                        break;

                    case 27:
                        if (firmNo < 300)
                            setMotorConfig("MDH-4018", "");
                        else
                            setMotorConfig("MDH-7006", "");
                        break;

                    case 28:
                        if (firmNo < 300)
                            setMotorConfig("MDH(12)-4006", "");
                        else
                            setMotorConfig("MDH-7012", "");
                        break;

                    case 29:
                        if (firmNo < 300)
                            setMotorConfig("MDH(12)-4012", "");
                        else
                            setMotorConfig("MDH-7018", "");
                        break;

                    // From index 30 the 300-and-above table has no motors left, and each row is a
                    // zero-filled "(NoData)" entry, while the below-300 table still names motors
                    // up to 36.
                    case 30:
                        if (firmNo < 300)
                            setMotorConfig("MDH(12)-4018", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    // The below-300 table lists the 70xx frames at 31 to 33 before the 60xx frames
                    // at 34 to 36; the other table has 60xx at 24 to 26 and 70xx at 27 to 29.
                    case 31:
                        if (firmNo < 300)
                            setMotorConfig("MDH-7006", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 32:
                        if (firmNo < 300)
                            setMotorConfig("MDH-7012", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 33:
                        if (firmNo < 300)
                            setMotorConfig("MDH-7018", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 34:
                        if (firmNo < 300)
                            setMotorConfig("MDH-6006", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 35:
                        if (firmNo < 300)
                            setMotorConfig("MDH-6012", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 36:
                        if (firmNo < 300)
                            setMotorConfig("MDH-6018", "");
                        else
                            setMotorConfig("(NoData)", "");
                        break;

                    case 10000:
                        if (firmNo < 300)
                            setMotorConfig("(Linear)", "");
                        else
                            setMotorConfig("(Linear)", "");
                        break;

                    default:
                        setMotorConfig("(NoData)", "");
                        break;

                }
                // The bound 36 sets the table length: a case numbered above it is never reached
                // unless this limit grows, and the -1 is what ends the while loop.
                if (i < 36) {
                    i++;
                } else {
                    i = -1;
                }
            }
        }
        
        /// <summary>
        /// Appends one row: the name to _motor, and one value to each of the other 18 lists,
        /// selected by the exact name. Inside a shared case, _motorType or the name prefix picks
        /// the inertia, and _firmNo picks thermal B. Every branch must add to all 18 lists exactly
        /// once; a missing or extra Add shifts later rows, and Load methods then return another
        /// motor's values.
        /// </summary>
        private void setMotorConfig(string _motorName, string _motorType)
        {
            // Added before the switch, so a name with no case still gets a row, which the default
            // branch pairs with zeros.
            _motor.Add(_motorName);

            // Matching is on the whole string and is case-sensitive. Names of one frame fall
            // through to a single case, e.g. MDS-2006 and MDH-2006, and then differ only in
            // inertia.
            switch (_motorName)
            {
                case "MDS-1306":
                    _resistance.Add(1.1);
                    _inductanceD.Add(0.00013);
                    _inductanceQ.Add(0.00013);
                    _fluxLinkage.Add(0.0);
                    // IndexOf finds "opt" anywhere in the type string. "mag", "" or any other text
                    // takes the else branch and the larger inertia.
                    if (_motorType.IndexOf("opt") >= 0)
                    {
                        _inertia.Add(8.99e-9);
                    }
                    else
                    {
                        _inertia.Add(1.18e-8);
                    }
                        _torque.Add(0.0026);
                        _ratingCur.Add(1.1);
                        _maxCur.Add(2.6);
                        // Everything from here to the break is shared by the opt and mag rows of
                        // this frame.
                        _pole.Add(8);
                        _encSpeed.Add(3000);
                        _dangerSpeed.Add(3300);
                        _elecLimit.Add(3.625);
                        _elecGain.Add(9);
                        _elecThermalA.Add(1.2);
                    // Below 210 the row gets 1.3 (A plus 0.1), otherwise 1.9; the A, C and D
                    // values here do not depend on _firmNo.
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.3);
                    else
                        _elecThermalB.Add(1.9);
                        _elecThermalC.Add(2.4);
                        _elecThermalD.Add(2.9);
                        _elecThermalTime.Add(25);
                        break;

                case "MDS-1312":
                    _resistance.Add(1.8);
                    _inductanceD.Add(0.00021);
                    _inductanceQ.Add(0.00021);
                    _fluxLinkage.Add(0.0);
                    if (_motorType.IndexOf("opt") >= 0)
                    {
                        _inertia.Add(1.48e-8);
                    }
                    else
                    {
                        _inertia.Add(1.76e-8);
                    }
                        _torque.Add(0.0057);
                        _ratingCur.Add(1.0);
                        _maxCur.Add(2.6);
                        _pole.Add(8);
                        _encSpeed.Add(3000);
                        _dangerSpeed.Add(3300);
                        _elecLimit.Add(3.625);
                        _elecGain.Add(15);
                        _elecThermalA.Add(1.1);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.2);
                    else
                        _elecThermalB.Add(1.8);
                        _elecThermalC.Add(2.4);
                        _elecThermalD.Add(2.9);
                        _elecThermalTime.Add(60);
                        break;

                // Of the three 13xx frames, only this one stores a non-zero flux linkage, 0.00327.
                case "MDS-1318":
                    _resistance.Add(2.5);
                    _inductanceD.Add(0.00039);
                    _inductanceQ.Add(0.00039);
                    _fluxLinkage.Add(0.00327);
                    if (_motorType.IndexOf("opt")>=0)
                    {
                        _inertia.Add(2.07e-8);
                    }
                    else
                    {
                        _inertia.Add(2.34e-8);
                    }
                    _torque.Add(0.0096);
                    _ratingCur.Add(1.0);
                    _maxCur.Add(2.6);
                    _pole.Add(8);
                    _encSpeed.Add(3000);
                    _dangerSpeed.Add(3300);
                    _elecLimit.Add(3.625);
                    _elecGain.Add(21);
                    _elecThermalA.Add(1.1);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.2);
                    else
                        _elecThermalB.Add(1.8);
                    _elecThermalC.Add(2.4);
                    _elecThermalD.Add(2.9);
                    _elecThermalTime.Add(70);
                    break;

                // Traced for MDS-2006 with type "INC": the MDS test passes and "INC" is found, so
                // 7.83e-8 is added. MDS-2006 with "ABS" gets 7.7e-8. MDH-2006 skips the type test
                // and gets 1.5e-7.
                case "MDS-2006":
                case "MDH-2006":
                    _resistance.Add(3.5);
                    _inductanceD.Add(0.0011);
                    _inductanceQ.Add(0.0011);
                    _fluxLinkage.Add(0.00405);
                    // Tested on the name because one case serves both prefixes; the type string
                    // only matters for MDS names.
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        if (_motorType.IndexOf("INC") >= 0)
                        {
                                _inertia.Add(7.83e-8);
                        }
                        else
                        {
                                _inertia.Add(7.7e-8);
                        }
                    }
                    else
                    {
                            _inertia.Add(1.5e-7);
                    }
                    _torque.Add(0.015);
                    _ratingCur.Add(1.1);
                    _maxCur.Add(2.6);
                    _pole.Add(10);
                    _encSpeed.Add(1500);
                    _dangerSpeed.Add(1650);
                    _elecLimit.Add(3.625);
                    _elecGain.Add(30);
                    _elecThermalA.Add(1.2);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.3);
                    else
                        _elecThermalB.Add(1.9);
                    _elecThermalC.Add(2.4);
                    _elecThermalD.Add(2.9);
                    _elecThermalTime.Add(25);
                    break;

                // Same layout as the 2006 case. It stores a 0.0 flux linkage, which Load methods
                // return as is, like the value of a "(NoData)" row.
                case "MDS-2012":
                case "MDH-2012":
                    _resistance.Add(2.2);
                    _inductanceD.Add(0.00079);
                    _inductanceQ.Add(0.00079);
                    _fluxLinkage.Add(0.0);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        if (_motorType.IndexOf("INC") >= 0)
                        {
                                _inertia.Add(1.24e-7);
                        }
                        else
                        {
                                _inertia.Add(1.22e-7);
                        }
                    }
                    else
                    {
                            _inertia.Add(1.95e-7);
                    }
                    _torque.Add(0.024);
                    _ratingCur.Add(1.2);
                    _maxCur.Add(4.3);
                    _pole.Add(10);
                    _encSpeed.Add(1500);
                    _dangerSpeed.Add(1650);
                    _elecLimit.Add(6.125);
                    _elecGain.Add(30);
                    _elecThermalA.Add(1.4);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.5);
                    else
                        _elecThermalB.Add(2.6);
                    _elecThermalC.Add(3.6);
                    _elecThermalD.Add(4.9);
                    _elecThermalTime.Add(60);
                    break;

                // Same layout as the 2006 case; here the below-210 thermal B is 1.7 and the other
                // is 3.2, from an A of 1.6.
                case "MDS-2018":
                case "MDH-2018":
                    _resistance.Add(1.9);
                    _inductanceD.Add(0.00082);
                    _inductanceQ.Add(0.00082);
                    _fluxLinkage.Add(0.0);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        if (_motorType.IndexOf("INC") >= 0)
                        {
                                _inertia.Add(1.69e-7);
                        }
                        else
                        {
                                _inertia.Add(1.67e-7);
                        }
                    }
                    else
                    {
                            _inertia.Add(2.40e-7);
                    }
                    _torque.Add(0.023);
                    _ratingCur.Add(1.4);
                    _maxCur.Add(5.6);
                    _pole.Add(10);
                    _encSpeed.Add(1500);
                    _dangerSpeed.Add(1650);
                    _elecLimit.Add(7.875);
                    _elecGain.Add(34);
                    _elecThermalA.Add(1.6);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.7);
                    else
                        _elecThermalB.Add(3.2);
                    _elecThermalC.Add(4.5);
                    _elecThermalD.Add(6.3);
                    _elecThermalTime.Add(70);
                    break;

                // The 30xx frames ignore the type string; the MDS or MDH prefix alone picks
                // inertia, 6.45e-7 or 8.86e-7.
                case "MDS-3006":
                case "MDH-3006":
                    _resistance.Add(2.1);
                    _inductanceD.Add(0.001);
                    _inductanceQ.Add(0.001);
                    _fluxLinkage.Add(0.0059);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(6.45e-7);
                    }
                    else
                    {
                        _inertia.Add(8.86e-7);
                    }
                    _torque.Add(0.026);
                    _ratingCur.Add(1.8);
                    _maxCur.Add(4.6);
                    _pole.Add(16);
                    _encSpeed.Add(1000);
                    _dangerSpeed.Add(1100);
                    _elecLimit.Add(6.5);
                    _elecGain.Add(30);
                    _elecThermalA.Add(2.0);
                    if (_firmNo < 210)
                        _elecThermalB.Add(2.1);
                    else
                        _elecThermalB.Add(3.3);
                    _elecThermalC.Add(4.2);
                    _elecThermalD.Add(5.2);
                    _elecThermalTime.Add(30);
                    break;

                case "MDS-3012":
                case "MDH-3012":
                    _resistance.Add(2.3);
                    _inductanceD.Add(0.0013);
                    _inductanceQ.Add(0.0013);
                    _fluxLinkage.Add(0.00794);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(1.12e-6);
                    }
                    else
                    {
                        _inertia.Add(1.36e-6);
                    }
                    _torque.Add(0.043);
                    _ratingCur.Add(1.8);
                    _maxCur.Add(5.6);
                    _pole.Add(16);
                    _encSpeed.Add(1000);
                    _dangerSpeed.Add(1100);
                    _elecLimit.Add(7.875);
                    _elecGain.Add(41);
                    _elecThermalA.Add(2.0);
                    if (_firmNo < 210)
                        _elecThermalB.Add(2.1);
                    else
                        _elecThermalB.Add(3.6);
                    _elecThermalC.Add(4.9);
                    _elecThermalD.Add(6.3);
                    _elecThermalTime.Add(45);
                    break;

                case "MDS-3018":
                case "MDH-3018":
                    _resistance.Add(2.5);
                    _inductanceD.Add(0.0015);
                    _inductanceQ.Add(0.0015);
                    _fluxLinkage.Add(0.0102);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(1.59e-6);
                    }
                    else
                    {
                        _inertia.Add(1.83e-6);
                    }
                    _torque.Add(0.065);
                    _ratingCur.Add(1.7);
                    _maxCur.Add(6.3);
                    _pole.Add(16);
                    _encSpeed.Add(1000);
                    _dangerSpeed.Add(1100);
                    _elecLimit.Add(8.875);
                    _elecGain.Add(50);
                    _elecThermalA.Add(1.9);
                    if (_firmNo < 210)
                        _elecThermalB.Add(2.0);
                    else
                        _elecThermalB.Add(3.7);
                    _elecThermalC.Add(5.2);
                    _elecThermalD.Add(7.1);
                    _elecThermalTime.Add(60);
                    break;

                // Three names share this case, so inertia needs two tests: MDS first, then MDH(12)
                // against plain MDH.
                case "MDS-4006":
                case "MDH-4006":
                case "MDH(12)-4006":
                    _resistance.Add(2.6);
                    _inductanceD.Add(0.0026);
                    _inductanceQ.Add(0.0026);
                    _fluxLinkage.Add(0.0113);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(2.33e-6);
                    }
                    else
                    {
                        // Reached only for names without "MDS": "MDH(12)-4006" contains "MDH(12)"
                        // and gets 4.98e-6, while "MDH-4006" does not and gets 2.88e-6.
                        if (_motorName.IndexOf("MDH(12)") >= 0)
                            _inertia.Add(4.98e-6);
                        else
                            _inertia.Add(2.88e-6);
                    }
                    _torque.Add(0.058);
                    _ratingCur.Add(1.6);
                    _maxCur.Add(6.1);
                    _pole.Add(16);
                    _encSpeed.Add(450);
                    _dangerSpeed.Add(495);
                    _elecLimit.Add(8.875);
                    _elecGain.Add(52);
                    _elecThermalA.Add(1.8);
                    if (_firmNo < 210)
                        _elecThermalB.Add(1.9);
                    else
                        _elecThermalB.Add(3.6);
                    _elecThermalC.Add(5.2);
                    _elecThermalD.Add(7.1);
                    _elecThermalTime.Add(70);
                    break;

                // Same three-way inertia choice as the 4006 case; the shared values differ, e.g.
                // 7.5 maximum current and 10.625 limit.
                case "MDS-4012":
                case "MDH-4012":
                case "MDH(12)-4012":
                    _resistance.Add(2.5);
                    _inductanceD.Add(0.003);
                    _inductanceQ.Add(0.003);
                    _fluxLinkage.Add(0.0);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(3.91e-6);
                    }
                    else
                    {
                        if (_motorName.IndexOf("MDH(12)") >= 0)
                            _inertia.Add(6.46e-6);
                        else
                            _inertia.Add(4.45e-6);
                    }
                    _torque.Add(0.096);
                    _ratingCur.Add(1.7);
                    _maxCur.Add(7.5);
                    _pole.Add(16);
                    _encSpeed.Add(450);
                    _dangerSpeed.Add(495);
                    _elecLimit.Add(10.625);
                    _elecGain.Add(59);
                    _elecThermalA.Add(1.9);
                    if (_firmNo < 210)
                        _elecThermalB.Add(2.0);
                    else
                        _elecThermalB.Add(4.1);
                    _elecThermalC.Add(6.0);
                    _elecThermalD.Add(8.5);
                    _elecThermalTime.Add(90);
                    break;

                // The largest of the 40xx frames: 10.0 maximum current, 14.125 limit and a thermal
                // time of 100.
                case "MDS-4018":
                case "MDH-4018":
                case "MDH(12)-4018":
                    _resistance.Add(1.7);
                    _inductanceD.Add(0.002);
                    _inductanceQ.Add(0.002);
                    _fluxLinkage.Add(0.0139);
                    if (_motorName.IndexOf("MDS") >= 0)
                    {
                        _inertia.Add(5.49e-6);
                    }
                    else
                    {
                        if (_motorName.IndexOf("MDH(12)") >= 0)
                            _inertia.Add(7.94e-6);
                        else
                            _inertia.Add(6.03e-6);
                    }
                    _torque.Add(0.1);
                    _ratingCur.Add(2.3);
                    _maxCur.Add(10.0);
                    _pole.Add(16);
                    _encSpeed.Add(450);
                    _dangerSpeed.Add(495);
                    _elecLimit.Add(14.125);
                    _elecGain.Add(53);
                    _elecThermalA.Add(2.6);
                    if (_firmNo < 210)
                        _elecThermalB.Add(2.7);
                    else
                        _elecThermalB.Add(5.4);
                    _elecThermalC.Add(8.0);
                    _elecThermalD.Add(11.3);
                    _elecThermalTime.Add(100);
                    break;

                // From here each case serves one name: the 60xx and 70xx frames have a single
                // inertia and ignore _motorType.
                case "MDH-6006":
                    _resistance.Add(1.0);
                    _inductanceD.Add(0.0009);
                    _inductanceQ.Add(0.0009);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(3.13e-5);
                    _torque.Add(0.100);
                    _ratingCur.Add(3.0);
                    _maxCur.Add(11.1);
                    _pole.Add(16);
                    _encSpeed.Add(300);
                    _dangerSpeed.Add(330);
                    _elecLimit.Add(15.750);
                    _elecGain.Add(66);
                    _elecThermalA.Add(3.4);
                    if (_firmNo < 210)
                        _elecThermalB.Add(3.5);
                    else
                        _elecThermalB.Add(6.6);
                    _elecThermalC.Add(9.2);
                    _elecThermalD.Add(12.6);
                    _elecThermalTime.Add(70);
                    break;

                case "MDH-6012":
                    _resistance.Add(1.5);
                    _inductanceD.Add(0.0011);
                    _inductanceQ.Add(0.0011);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(4.22e-5);
                    _torque.Add(0.200);
                    _ratingCur.Add(2.9);
                    _maxCur.Add(13.7);
                    _pole.Add(16);
                    _encSpeed.Add(300);
                    _dangerSpeed.Add(330);
                    _elecLimit.Add(19.375);
                    _elecGain.Add(60);
                    _elecThermalA.Add(3.3);
                    if (_firmNo < 210)
                        _elecThermalB.Add(3.4);
                    else
                        _elecThermalB.Add(7.1);
                    _elecThermalC.Add(10.7);
                    _elecThermalD.Add(15.5);
                    _elecThermalTime.Add(90);
                    break;

                case "MDH-6018":
                    _resistance.Add(1.3);
                    _inductanceD.Add(0.0011);
                    _inductanceQ.Add(0.0011);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(5.31e-5);
                    _torque.Add(0.240);
                    _ratingCur.Add(3.2);
                    _maxCur.Add(16.6);
                    _pole.Add(16);
                    _encSpeed.Add(300);
                    _dangerSpeed.Add(330);
                    _elecLimit.Add(23.500);
                    _elecGain.Add(57);
                    _elecThermalA.Add(3.6);
                    if (_firmNo < 210)
                        _elecThermalB.Add(3.7);
                    else
                        _elecThermalB.Add(8.3);
                    _elecThermalC.Add(12.7);
                    _elecThermalD.Add(18.8);
                    _elecThermalTime.Add(100);
                    break;

                // The 70xx frames use 20 poles and an encoder speed of 200, with 220 in
                // _dangerSpeed.
                case "MDH-7006":
                    _resistance.Add(2.1);
                    _inductanceD.Add(0.0026);
                    _inductanceQ.Add(0.0026);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(6.55e-5);
                    _torque.Add(0.130);
                    _ratingCur.Add(2.8);
                    _maxCur.Add(13.0);
                    _pole.Add(20);
                    _encSpeed.Add(200);
                    _dangerSpeed.Add(220);
                    _elecLimit.Add(18.375);
                    _elecGain.Add(66);
                    _elecThermalA.Add(3.2);
                    if (_firmNo < 210)
                        _elecThermalB.Add(3.3);
                    else
                        _elecThermalB.Add(6.8);
                    _elecThermalC.Add(10.2);
                    _elecThermalD.Add(14.7);
                    _elecThermalTime.Add(100);
                    break;

                case "MDH-7012":
                    _resistance.Add(1.9);
                    _inductanceD.Add(0.0031);
                    _inductanceQ.Add(0.0031);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(8.24e-5);
                    _torque.Add(0.220);
                    _ratingCur.Add(3.0);
                    _maxCur.Add(16.0);
                    _pole.Add(20);
                    _encSpeed.Add(200);
                    _dangerSpeed.Add(220);
                    _elecLimit.Add(22.625);
                    _elecGain.Add(60);
                    _elecThermalA.Add(3.4);
                    if (_firmNo < 210)
                        _elecThermalB.Add(3.5);
                    else
                        _elecThermalB.Add(7.8);
                    _elecThermalC.Add(12.2);
                    _elecThermalD.Add(18.1);
                    _elecThermalTime.Add(150);
                    break;

                // The only 60xx or 70xx frame with a non-zero flux linkage, 0.0420.
                case "MDH-7018":
                    _resistance.Add(1.8);
                    _inductanceD.Add(0.0033);
                    _inductanceQ.Add(0.0033);
                    _fluxLinkage.Add(0.0420);
                    _inertia.Add(9.92e-5);
                    _torque.Add(0.300);
                    _ratingCur.Add(3.5);
                    _maxCur.Add(19.0);
                    _pole.Add(20);
                    _encSpeed.Add(200);
                    _dangerSpeed.Add(220);
                    _elecLimit.Add(26.875);
                    _elecGain.Add(57);
                    _elecThermalA.Add(4.0);
                    if (_firmNo < 210)
                        _elecThermalB.Add(4.1);
                    else
                        _elecThermalB.Add(9.3);
                    _elecThermalC.Add(14.5);
                    _elecThermalD.Add(21.5);
                    _elecThermalTime.Add(150);
                    break;

                case "Linear":
                    _resistance.Add(0.0);
                    _inductanceD.Add(0.0);
                    _inductanceQ.Add(0.0);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(0.0);
                    _torque.Add(0.0);
                    _ratingCur.Add(0.0);
                    _maxCur.Add(0.0);
                    _pole.Add(0);
                    _encSpeed.Add(0);
                    _dangerSpeed.Add(0);
                    _elecLimit.Add(0.0);
                    _elecGain.Add(0);
                    _elecThermalA.Add(0.0);
                    _elecThermalB.Add(0.0);
                    _elecThermalC.Add(0.0);
                    _elecThermalD.Add(0.0);
                    _elecThermalTime.Add(0);
                    break;

                // Reached by "(NoData)" and by any name with no case of its own. It still adds one
                // zero to every list, so the lists stay aligned with _motor.
                default:
                    _resistance.Add(0.0);
                    _inductanceD.Add(0.0);
                    _inductanceQ.Add(0.0);
                    _fluxLinkage.Add(0.0);
                    _inertia.Add(0.0);
                    _torque.Add(0.0);
                    _ratingCur.Add(0.0);
                    _maxCur.Add(0.0);
                    _pole.Add(0);
                    _encSpeed.Add(0);
                    _dangerSpeed.Add(0);
                    _elecLimit.Add(0.0);
                    _elecGain.Add(0);
                    _elecThermalA.Add(0.0);
                    _elecThermalB.Add(0.0);
                    _elecThermalC.Add(0.0);
                    _elecThermalD.Add(0.0);
                    _elecThermalTime.Add(0);
                    break;
            }
        }


        /// <summary>
        /// Returns the name at the model number in the table last built. 10000 is answered as
        /// "(Linear)" before any indexing, so that answer does not depend on the table having been
        /// built.
        /// </summary>
        public string LoadMotorName(int _modelNo)
        {
            try
            {
                if (_modelNo == 10000)
                    return "(Linear)";
                else
                    return _motor[_modelNo];
            }
            catch
            {
                // An index outside 0 to 36 throws ArgumentOutOfRangeException, and a table not yet
                // built throws NullReferenceException. Both land here and read as "(NoData)", the
                // same text a padding row holds.
                return "(NoData)";
            }
        }
        /// <summary>
        /// Every numeric Load method has this shape: index the list, and on any exception return
        /// zero. A failed lookup therefore looks like a "(NoData)" row, whose stored values are
        /// also zero. Model 10000 yields 0.0 here, because the table has only 37 rows.
        /// </summary>
        public double LoadResistance(int _modelNo)
        {
            try
            {
                return _resistance[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Traced: with a table built for firmNo 300, model 5 is MDS-2018, so this returns 0.00082.
        /// </summary>
        public double LoadInductanceD(int _modelNo)
        {
            try
            {
                return _inductanceD[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Returns the same number as LoadInductanceD for every model, since both lists are filled
        /// with equal values.
        /// </summary>
        public double LoadInductanceQ(int _modelNo)
        {
            try
            {
                return _inductanceQ[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Zero also comes back for several real motors, e.g. MDS-1306 and MDH-6006, so a zero here
        /// does not by itself mean a missing row.
        /// </summary>
        public double LoadFluxLinkage(int _modelNo)
        {
            try
            {
                return _fluxLinkage[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// The only lookup that can tell opt from mag rows. With firmNo 250, model 1 (MDS-1306 opt)
        /// returns 8.99e-9 and model 4 (MDS-1306 mag) returns 1.18e-8.
        /// </summary>
        public double LoadInertia(int _modelNo)
        {
            try
            {
                return _inertia[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Traced: firmNo 300, model 0 is MDS-1306, giving 0.0026; with firmNo 250, model 0 is
        /// "(NoData)" and gives 0.0.
        /// </summary>
        public double LoadTorque(int _modelNo)
        {
            try
            {
                return _torque[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Traced: firmNo 300, model 17 is MDS-4018, giving 2.3.
        /// </summary>
        public double LoadRatingCur(int _modelNo)
        {
            try
            {
                return _ratingCur[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// In every motor row this is below LoadElecLimit for the same model, e.g. 2.6 against
        /// 3.625 for the 13xx and 2006 frames.
        /// </summary>
        public double LoadMaxCur(int _modelNo)
        {
            try
            {
                return _maxCur[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Zero from a "(NoData)" row or a failed lookup; any caller dividing by it has to handle
        /// that zero.
        /// </summary>
        public int LoadPole(int _modelNo)
        {
            try
            {
                return _pole[_modelNo];
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Traced: firmNo 250, model 3 is MDS-1318, giving 21; at 300 and above, the same 21 is at
        /// model 2.
        /// </summary>
        public int LoadElecGain(int _modelNo)
        {
            try
            {
                return _elecGain[_modelNo];
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// A is stored the same whatever _firmNo was, e.g. 1.2 for MDS-1306.
        /// </summary>
        public double LoadElecThermalA(int _modelNo)
        {
            try
            {
                return _elecThermalA[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Depends on both numbers fixed at build time. With firmNo 300, model 0 is MDS-1306 and
        /// returns 1.9, since 300 is not below 210. With firmNo 200, model 0 is "(NoData)" and
        /// returns 0.0, while model 1 is MDS-1306 and returns 1.3.
        /// </summary>
        public double LoadElecThermalB(int _modelNo)
        {
            try
            {
                return _elecThermalB[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Always at least B and at most D for a motor row, e.g. 2.4 between 1.9 and 2.9 for
        /// MDS-1306.
        /// </summary>
        public double LoadElecThermalC(int _modelNo)
        {
            try
            {
                return _elecThermalC[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// The largest of the four thermal values in every motor row, e.g. 21.5 for MDH-7018.
        /// </summary>
        public double LoadElecThermalD(int _modelNo)
        {
            try
            {
                return _elecThermalD[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Traced: firmNo 300, model 9 is MDS-3006, giving 1000.
        /// </summary>
        public int LoadEncSpeed(int _modelNo)
        {
            try
            {
                return _encSpeed[_modelNo];
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// For any model, including zero rows and failed lookups, this is 1.1 times LoadEncSpeed,
        /// e.g. 1100 for MDS-3006.
        /// </summary>
        public int LoadDangerSpeed(int _modelNo)
        {
            try
            {
                return _dangerSpeed[_modelNo];
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Traced: firmNo 250, model 34 is MDH-6006, giving 70; at 300 and above, that motor is
        /// model 24.
        /// </summary>
        public int LoadElecThermalTime(int _modelNo)
        {
            try
            {
                return _elecThermalTime[_modelNo];
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Traced: firmNo 300, model 26 is MDH-6018, giving 23.5; a failed lookup gives 0.0.
        /// </summary>
        public double LoadElecLimit(int _modelNo)
        {
            try
            {
                return _elecLimit[_modelNo];
            }
            catch
            {
                return 0.0;
            }
        }
    }
}
