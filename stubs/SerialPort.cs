// Stand-in for System.dll's SerialPort and the camera behind it, compiled only off Windows:
// Mono's SerialPort can't open a pseudo-terminal and never raises DataReceived on Linux, and
// there is no camera here. It offers one port, "COM1". The camera keeps its settings with the
// port object and answers each command frame as the camera does: a set with the ACK
// 9041FF9051FF, an inquiry with 9050 <value> FF, and a frame it can't place with 906002FF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private const string ACK = "9041FF9051FF";
        private const string ERROR = "906002FF";
        private const string MD_ALARM = "9007040000FF";

        // Each register with its value in the layout that its inquiry answers.
        private static readonly Dictionary<string, string> FactorySettings = new Dictionary<string, string>
        {
            { "0439", "00" }, { "044A", "00000006" }, { "044C", "00000001" }, { "042C", "02" },
            { "A109", "00" }, { "044E", "00000007" }, { "044B", "00000F00" }, { "0435", "00" },
            { "0444", "00000800" }, { "0443", "00000800" }, { "0453", "03" }, { "0453 level", "04" },
            { "045B", "00" }, { "045B value", "18" }, { "0449", "00000800" }, { "044F", "00000800" },
            { "0442", "00000800" }, { "045F", "00" }, { "0462", "03" }, { "0461", "03" },
            { "0466", "03" }, { "0463", "00" }, { "0437", "0300" }, { "041B", "03" },
            { "0434", "03" }, { "0433", "03" }, { "0414", "03" }, { "043D", "03" },
            { "0406", "03" }, { "0412", "00000000" }, { "0446", "00000000" }, { "042472", "0103" },
            { "A107", "00000000" },
        };

        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>(FactorySettings);
        private readonly List<byte> _received = new List<byte>();

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public static string[] GetPortNames()
        {
            return new string[] { "COM1" };
        }

        public string PortName { get; set; }

        public bool IsOpen { get; private set; }

        public int BytesToRead
        {
            get { return _received.Count; }
        }

        public void Open()
        {
            if (PortName != "COM1")
            {
                throw new IOException("The port '" + PortName + "' does not exist.");
            }
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            count = Math.Min(count, _received.Count);
            _received.CopyTo(0, buffer, offset, count);
            _received.RemoveRange(0, count);
            return count;
        }

        // Answers every frame (81 .. FF) that the write closes, then raises DataReceived once. Bytes
        // after the last FF close no frame and get no answer.
        public void Write(byte[] buffer, int offset, int count)
        {
            List<byte> frameBytes = new List<byte>();
            for (int i = offset; i < offset + count; i++)
            {
                frameBytes.Add(buffer[i]);
                if (buffer[i] != 0xFF) continue;

                string frame = ElnoNix.BinaryConvert.BytesToHexStr(frameBytes.ToArray());
                frameBytes.Clear();
                string answer = Answer(frame);
                if (_settings["041B"] == "02")
                {
                    answer = MD_ALARM + answer;
                }
                Console.Error.WriteLine("camera: " + frame + " -> " + answer);
                _received.AddRange(ElnoNix.BinaryConvert.HexStrToBytes(answer));
            }
            if (_received.Count > 0 && DataReceived != null)
            {
                // The handler reads the port itself; System.dll gives no way to make the event's
                // arguments.
                DataReceived(this, null);
            }
        }

        private string Answer(string frame)
        {
            if (frame.Length < 10 || !frame.StartsWith("81"))
            {
                return ERROR;
            }
            string register = frame.Substring(4, 4);
            string data = frame.Substring(8, frame.Length - 10);
            string value;

            if (frame.StartsWith("8109"))
            {
                return data == "" && _settings.TryGetValue(register, out value) ||
                       register == "0424" && _settings.TryGetValue(register + data, out value)
                    ? "9050" + value + "FF" : ERROR;
            }
            if (!frame.StartsWith("8101"))
            {
                return ERROR;
            }
            switch (register)
            {
                case "043E": // AE bright mode
                case "0410": // PWB
                case "A103": // OSD
                case "A104": // DZoom save
                    return ACK;
                case "A106": // restore factory settings
                    foreach (KeyValuePair<string, string> setting in FactorySettings)
                    {
                        _settings[setting.Key] = setting.Value;
                    }
                    return ACK;
            }
            return Store(register, data) ? ACK : ERROR;
        }

        // Stores a set command's value under the register that its inquiry reads, in the layout
        // that the inquiry answers.
        private bool Store(string register, string data)
        {
            switch (register)
            {
                case "044A": // shutter: the last byte split in two digits
                    data = data.Length == 8 ? "00000" + data[6] + "0" + data[7] : null;
                    break;
                case "045A": // SensUp, read through A109
                    register = "A109";
                    data = Translate(data, "11 00 12 01 13 03 14 05 15 07 16 09 17 0A 18 0B");
                    break;
                case "0453": // 04..07 is the DNR level, kept apart from the mode
                    if (string.CompareOrdinal(data, "04") >= 0) register = "0453 level";
                    break;
                case "045B": // 10..18 is the gamma value, kept apart from on/off
                    if (string.CompareOrdinal(data, "10") >= 0) register = "045B value";
                    break;
                case "0463": // image effect
                    data = Translate(data, "00 00 02 01 04 02");
                    break;
                case "0437": // defog
                    data = Translate(data, "0300 0300 0211 0202 0210 0200");
                    break;
                case "0602": // DZoom pan/tilt, read through 0412
                    register = "0412";
                    data = data.Length == 20 ? data.Substring(8, 4) + data.Substring(16, 4) : null;
                    break;
                case "0424": // 72 0003 / 0005 is the CVBS format, read through A107
                    if (data == "720003" || data == "720005")
                    {
                        register = "A107";
                        data = data == "720003" ? "00000000" : "00000001";
                    }
                    else if (data.Length > 2)
                    {
                        register += data.Substring(0, 2);
                        data = data.Substring(2);
                    }
                    break;
            }
            if (data == null || !_settings.ContainsKey(register) || data.Length != _settings[register].Length)
            {
                return false;
            }
            _settings[register] = data;
            return true;
        }

        // Finds value among the even places of pairs and gives the place after it, or null.
        private static string Translate(string value, string pairs)
        {
            string[] items = pairs.Split(' ');
            for (int i = 0; i < items.Length; i += 2)
            {
                if (items[i] == value) return items[i + 1];
            }
            return null;
        }
    }
}
