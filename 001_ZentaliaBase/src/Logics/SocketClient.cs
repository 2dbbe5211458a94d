/*
 * Runs one Socket.IO connection for the app and raises plain .NET events for disconnect, connect
 * and bulk progress. The lazily built singleton talks to LocprivaViable.SocketIoUrl over HTTP
 * long-polling only, with reconnection on. On each connect it re-sends a rejoin for every room
 * recorded by SocketRoomExtension.
 */
using Quobject.SocketIoClientDotNet.Client;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Base.Logics
{
    public class SampleEventArgs
    {
        /// <summary>
        /// Wraps a single string, exposed read-only as Text.
        /// </summary>
        public SampleEventArgs(string s) => (Text) = (s);
        public string Text { get; }
    }

    public class SocketClient : Quobject.SocketIoClientDotNet.Client.Socket
    {
        private static string baseSocketUrl { get; set; } = LocprivaViable.SocketIoUrl;

        public delegate void RTProgressEventHandler(object sender, ProgressInfo e);
        public event EventHandler DisconnectedEvent;
        public event EventHandler ConnectedEvent;
        public event RTProgressEventHandler RTProgressEvent;

        /// <summary>
        /// Lazy defers building the manager until Instance is first read, so baseSocketUrl is only
        /// parsed then. The URL's path and query become the Socket.IO namespace.
        /// </summary>
        static readonly Lazy<SocketClient> _instance = new(() =>
        {
            var options = new Quobject.SocketIoClientDotNet.Client.IO.Options
            {
                IgnoreServerCertificateValidation = false,
                AutoConnect = true,
                Upgrade = false,
                Reconnection = true
            };
            // Only the polling transport is listed and Upgrade is off, so the link never switches
            // to WebSockets.
            options.Transports = System.Collections.Immutable.ImmutableList.Create("polling");
            var baseSocketUri = new Uri(baseSocketUrl);
            return new SocketClient(new Manager(baseSocketUri, options), baseSocketUri.PathAndQuery);
        });

        public static SocketClient Instance => _instance.Value;

        public SocketClient(Manager io, string nsp) : base(io, nsp)
        {
            On("disconnect", (data) =>
            {
                DisconnectedEvent?.Invoke(this, EventArgs.Empty);
            });

            On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, (data) =>
             {
                 // The server forgets rooms across a reconnect, so each recorded room id is
                 // emitted again before listeners hear of the connection.
                 foreach (var room in SocketRoomExtension._rooms)
                 {
                     ShareAPI.Instance.Socket.ReJoinRoom(room);
                 }

                 // ConnectedEvent fires only when the manager reports OPEN after the rejoins.
                 if (ShareAPI.Instance.Socket.Io().ReadyState == Manager.ReadyStateEnum.OPEN)
                 {
                     ConnectedEvent?.Invoke(this, EventArgs.Empty);
                 }
             });
        }

        /// <summary>
        /// Needs ShareAPI.Instance.Branch to be set. For company 12 it listens on room bulk-12 and
        /// raises RTProgressEvent with each decoded ProgressInfo.
        /// </summary>
        public void InitOperationEvent()
        {
            this.ListenRoom<ProgressInfo>($"bulk-{ShareAPI.Instance.Branch.CompanyId}", (pg) =>
            {
                RTProgressEvent?.Invoke(this, pg);
            });
        }

        #region Override Methods
        /// <summary>
        /// These overrides only call the base versions.
        /// </summary>
        public override Quobject.EngineIoClientDotNet.ComponentEmitter.Emitter Emit(string eventString, params object[] args)
        {
            return base.Emit(eventString, args);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return base.ToString();
        }
        #endregion Override Methods
    }
}
