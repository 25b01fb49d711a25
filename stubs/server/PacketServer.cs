// Stand-in for the servers the client talks to: what the sync server and the phone server share,
// TCP packets of an 8-byte head (SOH, the server's key, command, body length) and a body, and the
// clients that have connected.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandInServer
{
    public abstract class PacketServer
    {
        private const ushort SOH = 0xF31D;

        private readonly string m_name;
        private readonly ushort m_key;
        private TcpListener m_listener;
        private readonly List<Client> m_clients = new List<Client>();

        public int Port;

        protected class Client
        {
            public Socket socket;
            public string login = "";
            public bool logged_in;
            public readonly object send_lock = new object();
        }

        /// <param name="_name">the log's prefix (SYNC, TEL)</param>
        /// <param name="_key">the server's key, the head's second word</param>
        protected PacketServer(string _name, ushort _key)
        {
            m_name = _name;
            m_key = _key;
        }

        public int ClientCount
        {
            get { lock (m_clients) return m_clients.FindAll(c => c.logged_in).Count; }
        }

        public void start(int _port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, _port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;

            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Socket s = m_listener.AcceptSocket();
                    Client c = new Client { socket = s };
                    lock (m_clients) m_clients.Add(c);
                    Thread ct = new Thread(() => clientLoop(c));
                    ct.IsBackground = true;
                    ct.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Answers one packet that a client sent.
        /// </summary>
        protected abstract void onPacket(Client _c, ushort _cmd, byte[] _body);

        private void clientLoop(Client _c)
        {
            Log.write(m_name + " connect " + _c.socket.RemoteEndPoint);
            byte[] head = new byte[8];
            try
            {
                while (true)
                {
                    if (!receive(_c.socket, head, 8))
                        break;

                    ushort soh = BitConverter.ToUInt16(head, 0);
                    ushort cmd = BitConverter.ToUInt16(head, 4);
                    ushort len = BitConverter.ToUInt16(head, 6);
                    if (soh != SOH)
                    {
                        Log.write(m_name + " bad head, closing");
                        break;
                    }

                    byte[] body = new byte[len];
                    if (len > 0 && !receive(_c.socket, body, len))
                        break;

                    onPacket(_c, cmd, body);
                }
            }
            catch (Exception ex)
            {
                Log.write(m_name + " client error: " + ex.Message);
            }

            lock (m_clients) m_clients.Remove(_c);
            try { _c.socket.Close(); } catch (Exception) { }
            Log.write(m_name + " disconnect");
        }

        private static bool receive(Socket _s, byte[] _buf, int _len)
        {
            int off = 0;
            while (off < _len)
            {
                int n = _s.Receive(_buf, off, _len - off, SocketFlags.None);
                if (n <= 0)
                    return false;
                off += n;
            }
            return true;
        }

        protected void sendPacket(Client _c, ushort _cmd, byte[] _body)
        {
            byte[] packet = new byte[8 + _body.Length];
            BitConverter.GetBytes(SOH).CopyTo(packet, 0);
            BitConverter.GetBytes(m_key).CopyTo(packet, 2);
            BitConverter.GetBytes(_cmd).CopyTo(packet, 4);
            BitConverter.GetBytes((ushort)_body.Length).CopyTo(packet, 6);
            _body.CopyTo(packet, 8);

            lock (_c.send_lock)
            {
                _c.socket.Send(packet);
            }
        }

        /// <summary>
        /// Sends the packet to every logged-in client; returns how many it went to.
        /// </summary>
        protected int broadcast(ushort _cmd, byte[] _body)
        {
            List<Client> list;
            lock (m_clients) list = m_clients.FindAll(c => c.logged_in);

            foreach (Client c in list)
            {
                try
                {
                    sendPacket(c, _cmd, _body);
                }
                catch (Exception ex)
                {
                    Log.write(m_name + " send error: " + ex.Message);
                }
            }
            Log.write(string.Format("{0} push {1} ({2} bytes) to {3} client(s)", m_name, _cmd, _body.Length, list.Count));
            return list.Count;
        }
    }
}
