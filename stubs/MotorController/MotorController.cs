/*
 * Stand-in for the Z-axis motor controller that AutoZLift.MainForm and PreferencesForm drive over
 * TCP. It listens on 127.0.0.1 (port from the command line, 503 by default), takes ASCII commands
 * ending in a carriage return, keeps the motor position in steps (home is 0) and runs each move at
 * a fixed speed. Replies are what MainForm.StartReceive parses: PR P answers the position on a
 * line, and a line starting with Z reports a finished move or homing. ESC stops a move where it is,
 * without the Z line. Every command received is kept in Commands and, with a log given (the
 * program's console), written there with the replies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MotorController
{
    public sealed class Controller : IDisposable
    {
        /// <summary>
        /// Motor speed; the longest move of the default range (76200 steps) takes under a second.
        /// </summary>
        const double StepsPerSecond = 100000;

        private readonly TcpListener _listener;
        private readonly TextWriter _log;
        private readonly List<string> _commands = new List<string>();
        private Socket _client;
        private long _position;
        private long _moveFrom;
        private long _moveTo;
        private DateTime _moveStarted;
        private bool _moving;
        private int _echoMode;
        private int _error;
        private int _holdCurrent = 5;
        private int _runCurrent = 25;
        private string _saved = "";

        public Controller(int port, TextWriter log = null)
        {
            _log = log;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Every command received so far, oldest first; ESC is kept as "ESC".
        /// </summary>
        public string[] Commands
        {
            get { lock (_commands) return _commands.ToArray(); }
        }

        public void Dispose()
        {
            _listener.Stop();
            Socket client = _client;
            if (client != null)
                client.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 503;
            new Controller(port, Console.Out);
            Console.WriteLine("Motor controller stand-in listening on 127.0.0.1:" + port + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (_client = _listener.AcceptSocket())
                    {
                        Talk(_client);
                    }
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                // Dispose stopped the listener.
            }
        }

        /// <summary>
        /// Serves one connection until the other side closes it, finishing moves as their time is up.
        /// </summary>
        private void Talk(Socket client)
        {
            byte[] buffer = new byte[256];
            StringBuilder line = new StringBuilder();
            try
            {
                while (true)
                {
                    if (_moving && Current() == _moveTo)
                    {
                        _moving = false;
                        _position = _moveTo;
                        Reply(client, "Z");
                    }
                    if (!client.Poll(10000, SelectMode.SelectRead))
                        continue;
                    int count = client.Receive(buffer);
                    if (count == 0)
                        return;
                    for (int i = 0; i < count; i++)
                    {
                        if (buffer[i] == 0x1b)
                        {
                            Log("ESC");
                            _position = Current();
                            _moving = false;
                        }
                        else if (buffer[i] == '\r')
                        {
                            Execute(client, line.ToString().Trim());
                            line.Length = 0;
                        }
                        else
                        {
                            line.Append((char)buffer[i]);
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Execute(Socket client, string command)
        {
            if (command.Length == 0)
                return;
            Log(command);
            string[] words = command.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words[0].ToUpperInvariant())
                {
                    case "PR":
                        if (words.Length > 1 && words[1].ToUpperInvariant() == "P")
                            Reply(client, Current().ToString());
                        break;
                    case "MA":
                        Move(long.Parse(words[1]));
                        break;
                    case "MR":
                        Move(Current() + long.Parse(words[1]));
                        break;
                    case "EX":
                        // Program 1 is the homing run: back to position 0.
                        if (words[1] == "1")
                            Move(0);
                        break;
                    case "EM":
                        _echoMode = int.Parse(words[1]);
                        break;
                    case "ER":
                        _error = int.Parse(words[1]);
                        break;
                    case "CF":
                        _error = 0;
                        break;
                    case "HC":
                        _holdCurrent = int.Parse(words[1]);
                        break;
                    case "RC":
                        _runCurrent = int.Parse(words[1]);
                        break;
                    case "S":
                        _saved = "HC " + _holdCurrent + " RC " + _runCurrent + " EM " + _echoMode;
                        Print("  saved: " + _saved);
                        break;
                    default:
                        _error = 20;
                        break;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is IndexOutOfRangeException)
            {
                _error = 21;
            }
        }

        private void Move(long target)
        {
            _moveFrom = Current();
            _moveTo = target;
            _moveStarted = DateTime.UtcNow;
            _moving = true;
        }

        /// <summary>
        /// The position now: during a move, as far as the motor has gone at its speed.
        /// </summary>
        private long Current()
        {
            if (!_moving)
                return _position;
            long gone = (long)((DateTime.UtcNow - _moveStarted).TotalSeconds * StepsPerSecond);
            long distance = Math.Abs(_moveTo - _moveFrom);
            if (gone >= distance)
                return _moveTo;
            return _moveFrom + Math.Sign(_moveTo - _moveFrom) * gone;
        }

        private void Reply(Socket client, string text)
        {
            Print("  -> " + text);
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            client.Send(bytes);
        }

        private void Log(string command)
        {
            Print(command);
            lock (_commands)
                _commands.Add(command);
        }

        private void Print(string text)
        {
            if (_log != null)
                _log.WriteLine(text);
        }
    }
}
