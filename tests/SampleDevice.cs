using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using PlsdmDevice;

namespace PLSDM.Tests
{
    /// <summary>
    /// The sample device, copied to a temp folder and served on a free loopback port.
    /// </summary>
    public sealed class SampleDevice : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "plsdm-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private DeviceServer _server;

        public SampleDevice()
        {
            string sample = Path.Combine(AppContext.BaseDirectory, "device");
            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(this.Folder, Path.GetRelativePath(sample, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this._server = new DeviceServer(this.Port, this.Folder);
        }

        /// <summary>
        /// Opens a network session on the device.
        /// </summary>
        public PlsdmXmlObjectManager Open()
        {
            return new PlsdmXmlObjectManager(XmlObjectManager.ConnectionType.NETWORK, "127.0.0.1", this.Port.ToString());
        }

        /// <summary>
        /// The path of a tree's file, from its URL path.
        /// </summary>
        public string TreeFile(string url)
        {
            return Path.Combine(this.Folder, url.TrimStart('/'));
        }

        /// <returns>the display strings of a page's list, sorted</returns>
        public static string[] DisplayStrings(ArrayList list)
        {
            string[] strings = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                strings[i] = ((EnumerationListItem)list[i]).DisplayString;
            }
            Array.Sort(strings, StringComparer.Ordinal);
            return strings;
        }

        public void Dispose()
        {
            this._server.Dispose();
            Directory.Delete(this.Folder, true);
        }
    }
}
