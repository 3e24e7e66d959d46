// Stand-in for the printer: not the device's firmware, only enough of it for the library to run.
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Com.HP.HPXML;

namespace PlsdmDevice
{
    /// <summary>
    /// A printer played from a folder whose files are its trees, URL paths as folders.
    /// </summary>
    public class DeviceFolder
    {
        private string _folder;
        private object _lock = new object();

        public DeviceFolder(string folder)
        {
            this._folder = folder;
        }

        /// <summary>
        /// GET serves the file (404 if none). PUT or POST with an XML body replaces the stored
        /// tree's top-level elements by the body's same-named ones and adds the new ones; a stored
        /// element whose items carry an IDNumber holds numbered slots, of which only the ones the
        /// body names are replaced. Any other body is appended to the file's .log beside it.
        /// </summary>
        public HPServiceCommunicator.DeviceResponse Answer(string method, string url, string body)
        {
            string path = Path.Combine(this._folder, url.TrimStart('/'));
            lock (this._lock)
            {
                if (method == "GET")
                {
                    if (!File.Exists(path))
                    {
                        return new HPServiceCommunicator.DeviceResponse(404, new byte[0]);
                    }
                    return new HPServiceCommunicator.DeviceResponse(200, File.ReadAllBytes(path));
                }
                XElement tree;
                try
                {
                    tree = XElement.Parse(body);
                }
                catch (XmlException)
                {
                    File.AppendAllText(path + ".log", body + "\n");
                    return new HPServiceCommunicator.DeviceResponse(200, new byte[0]);
                }
                if (File.Exists(path))
                {
                    XElement stored = XElement.Load(path);
                    foreach (XElement element in tree.Elements())
                    {
                        XElement old = stored.Element(element.Name);
                        if (old == null)
                        {
                            stored.Add(element);
                        }
                        else if (old.Elements().Any(item => item.Element("IDNumber") != null))
                        {
                            foreach (XElement item in element.Elements())
                            {
                                XElement slot = old.Elements().FirstOrDefault(s => (string)s.Element("IDNumber") == (string)item.Element("IDNumber"));
                                if (slot == null)
                                {
                                    old.Add(item);
                                }
                                else
                                {
                                    slot.ReplaceWith(item);
                                }
                            }
                        }
                        else
                        {
                            old.ReplaceWith(element);
                        }
                    }
                    tree = stored;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                tree.Save(path);
                return new HPServiceCommunicator.DeviceResponse(200, new byte[0]);
            }
        }
    }
}
