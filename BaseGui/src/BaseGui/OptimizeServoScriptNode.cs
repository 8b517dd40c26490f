using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using CommsLibrary;

namespace BaseGui
{
    /// <summary>
    /// A script step that has the laser run one of its own servo optimizations (SHGO=1, THGO=1,
    /// FHGO=1 or, for ThermaTrack, DOP=1) and waits until the laser reads it back as 0 again, or
    /// that waits for a crystal's temperature to reach its set point. Both run on the caller's
    /// thread and stop when the caller's run flag is cleared by another thread.
    /// </summary>
    public class OptimizeServoScriptNode
    {
        /// <summary>
        /// The servo a step works on: the three crystal temperature servos and ThermaTrack.
        /// </summary>
        public enum servoType { SHGTemp, THGTemp, FHGTemp, ThermaTrack }

        /// <summary>
        /// The servo the next Execute or WaitForTemperature works on.
        /// </summary>
        public servoType servo = servoType.SHGTemp;

        /// <summary>
        /// The laser is asked again every pollInterval ms.
        /// </summary>
        private const int pollInterval = 500;
        /// <summary>
        /// An optimization still running after this long is stopped and counted as failed.
        /// </summary>
        private static readonly TimeSpan optimizeTimeLimit = TimeSpan.FromMinutes(30);
        /// <summary>
        /// WaitForTemperature gives up after this long.
        /// </summary>
        private static readonly TimeSpan temperatureTimeLimit = TimeSpan.FromMinutes(10);
        /// <summary>
        /// A temperature within this many degrees of its set point has reached it (the PosiLock
        /// dither tool waits for the same closeness before it calibrates PosiLock).
        /// </summary>
        private const float temperatureTolerance = 0.1f;
        private const string noReply = "No reply from the laser";

        private ISerial iSerial;

        public OptimizeServoScriptNode(ISerial iSerial)
        {
            this.iSerial = iSerial;
        }

        /// <summary>
        /// Starts the optimization of servo and polls its flag until the laser clears it.
        /// Returns "Done" when it has finished; "Cancelled" when run was cleared (a running
        /// optimization is then stopped with xxxO=0, and nothing is started if run was already
        /// clear); otherwise the reason it failed: the laser's reply to a refused command, the
        /// link's reason (or "No reply from the laser") when the link is lost, or a time-out.
        /// Progress goes to status with an empty result; the end of a finished or failed
        /// optimization is reported with its result, a cancel is not (the canceller says so).
        /// </summary>
        /// <param name="arg">A script step's argument; this step takes none.</param>
        public string Execute(ScriptStatusDelegate status, int step, ref bool run, string arg)
        {
            if (!Volatile.Read(ref run))
            {
                return "Cancelled";
            }
            string command = OptimizeCommand();
            string name = ServoName();
            string reply;
            status("Starting " + name + " optimization", step, "");
            if (!iSerial.Transaction(command + "=1", out reply) || reply != "")
            {
                return Failed(status, step, name + " optimization not started", Reason(reply));
            }

            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                Thread.Sleep(pollInterval);
                if (!Volatile.Read(ref run))
                {
                    iSerial.Transaction(command + "=0", out reply);
                    return "Cancelled";
                }
                float running;
                if (!iSerial.Transaction("?" + command, out reply) || !MyFloat.TryParse(reply, out running))
                {
                    return Failed(status, step, name + " optimization failed", Reason(reply));
                }
                if (running == 0)
                {
                    status(name + " optimized", step, "Done");
                    return "Done";
                }
                if (watch.Elapsed > optimizeTimeLimit)
                {
                    iSerial.Transaction(command + "=0", out reply);
                    return Failed(status, step, name + " optimization stopped", "Not finished after " + optimizeTimeLimit.TotalMinutes + " minutes");
                }
                status("Optimizing " + name + " (" + ((int)watch.Elapsed.TotalSeconds).ToString() + " s)", step, "");
            }
        }

        /// <summary>
        /// Waits until the crystal's temperature (?xxxT) is within 0.1 of its set point
        /// (?xxxST), until run is cleared, or until the time limit. Reaching it is reported with
        /// result "Done", a failed read or the time limit with the reason; a cancel is not
        /// reported. ThermaTrack has no temperature to wait for: it returns at once.
        /// </summary>
        public void WaitForTemperature(ScriptStatusDelegate status, int step, ref bool run)
        {
            if (servo == servoType.ThermaTrack)
            {
                return;
            }
            string name = ServoName();
            Stopwatch watch = Stopwatch.StartNew();
            while (Volatile.Read(ref run))
            {
                string reply;
                float temperature, setPoint;
                if (!iSerial.Transaction("?" + name + "T", out reply) || !MyFloat.TryParse(reply, out temperature) ||
                    !iSerial.Transaction("?" + name + "ST", out reply) || !MyFloat.TryParse(reply, out setPoint))
                {
                    status(name + " temperature not read", step, Reason(reply));
                    return;
                }
                if (Math.Abs(temperature - setPoint) <= temperatureTolerance)
                {
                    status(name + " temperature reached", step, "Done");
                    return;
                }
                if (watch.Elapsed > temperatureTimeLimit)
                {
                    status(name + " temperature not reached", step, "Not at set point after " + temperatureTimeLimit.TotalMinutes + " minutes");
                    return;
                }
                status("Waiting for " + name + " temperature: " + temperature.ToString("F2", CultureInfo.InvariantCulture) +
                    " of " + setPoint.ToString("F2", CultureInfo.InvariantCulture) + " °C", step, "");
                Thread.Sleep(pollInterval);
            }
        }

        /// <summary>
        /// The command that starts (=1), stops (=0) and reads (?) the optimization.
        /// </summary>
        private string OptimizeCommand()
        {
            if (servo == servoType.ThermaTrack)
            {
                return "DOP";
            }
            return ServoName() + "O";
        }

        /// <summary>
        /// SHG, THG, FHG or ThermaTrack; the crystals' names start their commands.
        /// </summary>
        private string ServoName()
        {
            switch (servo)
            {
                case servoType.SHGTemp:
                    return "SHG";
                case servoType.THGTemp:
                    return "THG";
                case servoType.FHGTemp:
                    return "FHG";
                default:
                    return "ThermaTrack";
            }
        }

        /// <summary>
        /// The laser's reply as a step's reason; none, or only the 0 byte a closed link reads, is no reply.
        /// </summary>
        internal static string Reason(string reply)
        {
            if (string.IsNullOrEmpty(reply) || reply == "\0")
            {
                return noReply;
            }
            return reply;
        }

        private static string Failed(ScriptStatusDelegate status, int step, string text, string reason)
        {
            status(text, step, reason);
            return reason;
        }
    }
}
