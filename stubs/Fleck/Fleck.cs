// Fleck 的替身：只提供 frmSocketDll 用到的成员（FleckLog、LogLevel、WebSocketServer、IWebSocketConnection），
// 连接的收发交给 WebSocketSharp-netstandard 的 WebSocketServer / WebSocketBehavior。
using System;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Fleck
{
    /// <summary>
    /// Gives a Fleck-style server API on top of WebSocketSharp: each session gets a Behavior that
    /// owns one Connection, and on open it records the origin and client address, runs the config
    /// callback and then OnOpen. Text messages are forwarded to OnMessage, and sends are dropped
    /// unless the session is open.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }

    /// <summary>
    /// 日志：按 Level 过滤后写到控制台
    /// </summary>
    public static class FleckLog
    {
        public static LogLevel Level = LogLevel.Info;

        public static void Info(string message) { Write(LogLevel.Info, message); }
        public static void Error(string message) { Write(LogLevel.Error, message); }

        private static void Write(LogLevel level, string message)
        {
            if (level >= Level)
                Console.WriteLine("{0} [{1}] {2}", DateTime.Now, level, message);
        }
    }

    public interface IWebSocketConnectionInfo
    {
        string Origin { get; }
        string ClientIpAddress { get; }
    }

    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        /// <summary>
        /// Returns nothing here, unlike Fleck, whose Send returns a Task.
        /// </summary>
        void Send(string message);
        void Close();
        IWebSocketConnectionInfo ConnectionInfo { get; }
    }

    /// <summary>
    /// WebSocket 服务端：location 形如 ws://127.0.0.1:8081，Start 后每个新连接先交给 config 设置回调
    /// </summary>
    public class WebSocketServer
    {
        private readonly WebSocketSharp.Server.WebSocketServer _server;
        private readonly string _location;

        public WebSocketServer(string location)
        {
            _location = location;
            _server = new WebSocketSharp.Server.WebSocketServer(location);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            _server.AddWebSocketService<Behavior>("/", () => new Behavior(config));
            _server.Start();
            FleckLog.Info("Server started at " + _location);
        }

        /// <summary>
        /// 一个连接：Fleck 的回调属性，收发经由所属的 Behavior
        /// </summary>
        private class Connection : IWebSocketConnection, IWebSocketConnectionInfo
        {
            private readonly Behavior _behavior;

            public Connection(Behavior behavior)
            {
                _behavior = behavior;
                OnOpen = () => { };
                OnClose = () => { };
                OnMessage = x => { };
            }

            public Action OnOpen { get; set; }
            public Action OnClose { get; set; }
            public Action<string> OnMessage { get; set; }

            public IWebSocketConnectionInfo ConnectionInfo { get { return this; } }

            // 与 Fleck 一样在连接打开时取一次，连接关闭后仍可读
            public string Origin { get; set; }
            public string ClientIpAddress { get; set; }

            public void Send(string message) { _behavior.SendText(message); }

            public void Close() { _behavior.CloseConnection(); }
        }

        private class Behavior : WebSocketBehavior
        {
            private readonly Connection _connection;
            private readonly Action<IWebSocketConnection> _config;

            public Behavior(Action<IWebSocketConnection> config)
            {
                _config = config;
                _connection = new Connection(this);
            }

            /// <summary>连接已关闭（包括检查之后才关闭）时不发送</summary>
            public void SendText(string message)
            {
                try
                {
                    if (State == WebSocketState.Open)
                        Send(message);
                }
                catch (InvalidOperationException)
                {
                }
            }

            public void CloseConnection()
            {
                if (State == WebSocketState.Open)
                    Sessions.CloseSession(ID);
            }

            protected override void OnOpen()
            {
                _connection.Origin = Context.Origin;
                _connection.ClientIpAddress = Context.UserEndPoint.Address.ToString();
                _config(_connection);
                _connection.OnOpen();
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                if (e.IsText)
                    _connection.OnMessage(e.Data);
            }

            protected override void OnClose(CloseEventArgs e)
            {
                _connection.OnClose();
            }
        }
    }
}
