// Stand-in for the servers the client talks to (brand/login web service, stored-procedure gateway,
// sync server, rider-position server, phone server). Listens on 127.0.0.1 only and answers from the
// files in the data folder. Usage:
//   mono StandInServer.exe [--data DIR] [--http-port N] [--sync-port N] [--real-port N] [--tel-port N]
//                          [--log DIR] [--stop-on-stdin-eof yes]
// A port of 0 takes a free port; the ports in use are printed on the line starting with "READY".
// With --stop-on-stdin-eof yes the server ends when its standard input closes (the test that
// started it has ended).
using System;
using System.IO;
using System.Threading;

namespace StandInServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data_dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string log_dir = null;
            int http_port = 18080;
            int sync_port = 18081;
            int real_port = 18082;
            int tel_port = 18083;
            bool stop_on_stdin_eof = false;

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data_dir = args[i + 1]; break;
                    case "--log": log_dir = args[i + 1]; break;
                    case "--http-port": http_port = int.Parse(args[i + 1]); break;
                    case "--sync-port": sync_port = int.Parse(args[i + 1]); break;
                    case "--real-port": real_port = int.Parse(args[i + 1]); break;
                    case "--tel-port": tel_port = int.Parse(args[i + 1]); break;
                    case "--stop-on-stdin-eof": stop_on_stdin_eof = args[i + 1] == "yes"; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }

            Log.open(log_dir);

            DataStore store = new DataStore(data_dir);
            SyncServer sync = new SyncServer(store);
            sync.start(sync_port);
            RealServer real = new RealServer(store);
            real.start(real_port);
            TelServer tel = new TelServer(store);
            tel.start(tel_port);

            store.SyncPort = sync.Port;
            store.RealPort = real.Port;

            HttpFront http = new HttpFront(store, sync, tel);
            http.start(http_port);
            store.HttpPort = http.Port;

            Log.write(string.Format("READY http={0} sync={1} real={2} tel={3} data={4}", http.Port, sync.Port, real.Port, tel.Port, data_dir));
            Console.Out.Flush();

            if (stop_on_stdin_eof)
            {
                while (Console.In.ReadLine() != null)
                {
                }
                Log.write("stdin closed, stopping");
                return 0;
            }

            // Runs until killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>
    /// One line per request, on stdout and (with --log) in server.log.
    /// </summary>
    public static class Log
    {
        private static readonly object s_lock = new object();
        private static StreamWriter s_file;
        public static string Dir;

        public static void open(string _dir)
        {
            Dir = _dir;
            if (string.IsNullOrEmpty(_dir))
                return;

            Directory.CreateDirectory(_dir);
            s_file = new StreamWriter(Path.Combine(_dir, "server.log"), true, new System.Text.UTF8Encoding(false));
            s_file.AutoFlush = true;
        }

        public static void write(string _line)
        {
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + _line;
            lock (s_lock)
            {
                Console.WriteLine(line);
                if (s_file != null)
                    s_file.WriteLine(line);
            }
        }

        /// <summary>
        /// Appends one JSON line to recorded.jsonl (what a save/action procedure was sent).
        /// </summary>
        public static void record(string _json_line)
        {
            if (string.IsNullOrEmpty(Dir))
                return;

            lock (s_lock)
            {
                File.AppendAllText(Path.Combine(Dir, "recorded.jsonl"), _json_line + "\n", new System.Text.UTF8Encoding(false));
            }
        }
    }
}
