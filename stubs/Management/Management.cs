// Stand-in for System.Management (WMI) on a machine without it: only the serial port query that
// the editor makes. The "plugged-in" ports are the files of the folder WIN32_SERIALPORT_DIR
// (default /tmp/win32-serialport), one a port, its first line the caption and its second the
// device path; the instrument stand-in writes its file there while it runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var found = new ManagementObjectCollection();
            string dir = Environment.GetEnvironmentVariable("WIN32_SERIALPORT_DIR") ?? "/tmp/win32-serialport";
            if (className == "Win32_SerialPort" && Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir).OrderBy(f => f))
                {
                    string[] lines = File.ReadAllLines(file);
                    if (lines.Length >= 2)
                    {
                        found.Add(new ManagementObject(new Dictionary<string, object> { { "Caption", lines[0] }, { "DeviceID", lines[1] } }));
                    }
                }
            }
            return found;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }
}
