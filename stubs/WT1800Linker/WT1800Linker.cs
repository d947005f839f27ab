// STAND-IN for WT1800Linker.dll, the helper library that links the Graph window to a WT1800
// power analyser. It is not that library: the instrument is not here, so this plain stand-in
// answers the four calls Graph makes by reflection (type DllWT1800Linker.Action in module
// WT1800Linker.dll, each answer an object with a public field "result"):
//   SearchWT1800Linker()            -> the serial number of the one simulated analyser
//   ConnectWT1800Linker(serialNo)   -> a connection handle as a decimal string, or "Error"
//   InputDataWT1800Linker(handle)   -> "v0,v1": two phases of a slow three-phase sine that
//                                      changes over time, or "Error" for an unknown handle
//   FinishWT1800Linker(handle)      -> "ok", or "Error" for an unknown handle
// Graph makes a new Action for every call, so the open handles are kept in static state.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DllWT1800Linker
{
    public class Result
    {
        public string result;

        public Result(string value)
        {
            result = value;
        }
    }

    public class Action
    {
        private const string SerialNo = "WT1800-STANDIN";
        private static readonly HashSet<int> Open = new HashSet<int>();
        private static int _nextHandle = 1;
        private static readonly DateTime Start = DateTime.Now;

        public Result SearchWT1800Linker()
        {
            return new Result(SerialNo);
        }

        public Result ConnectWT1800Linker(string serialNo)
        {
            if (serialNo != SerialNo)
                return new Result("Error");
            lock (Open)
            {
                int handle = _nextHandle++;
                Open.Add(handle);
                return new Result(handle.ToString(CultureInfo.InvariantCulture));
            }
        }

        public Result InputDataWT1800Linker(string handle)
        {
            int h;
            lock (Open)
            {
                if (!int.TryParse(handle, out h) || !Open.Contains(h))
                    return new Result("Error");
            }
            // 0.5 Hz, amplitude 10: phases at 0 and -120 degrees (the third, -(v0+v1), is at +120).
            double t = (DateTime.Now - Start).TotalSeconds;
            double w = 2 * Math.PI * 0.5 * t;
            double v0 = 10 * Math.Sin(w);
            double v1 = 10 * Math.Sin(w - 2 * Math.PI / 3);
            return new Result(v0.ToString("F3", CultureInfo.InvariantCulture) + "," +
                              v1.ToString("F3", CultureInfo.InvariantCulture));
        }

        public Result FinishWT1800Linker(string handle)
        {
            int h;
            lock (Open)
            {
                if (!int.TryParse(handle, out h) || !Open.Remove(h))
                    return new Result("Error");
            }
            return new Result("ok");
        }
    }
}
