// Stand-in for the printer's web server: serves a DeviceFolder over HTTP on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Com.HP.HPXML;

namespace PlsdmDevice
{
    /// <summary>
    /// Answers HTTP requests on 127.0.0.1:port from a device folder until disposed.
    /// </summary>
    public class DeviceServer : IDisposable
    {
        private HttpListener _listener = new HttpListener();
        private DeviceFolder _device;

        public DeviceServer(int port, string folder)
        {
            this._device = new DeviceFolder(folder);
            this._listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this._listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (this._listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this._listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                HPServiceCommunicator.DeviceResponse response = this._device.Answer(context.Request.HttpMethod, context.Request.Url.AbsolutePath, body);
                context.Response.StatusCode = response.ResponseCode;
                context.Response.OutputStream.Write(response.ResponseBuffer, 0, response.ResponseBuffer.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            this._listener.Close();
        }
    }
}
