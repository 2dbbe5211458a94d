/*
 * Adds a small room protocol to a Socket.IO socket. Event names are built from RoomEvent member
 * names, sometimes suffixed with ":roomId". JoinRoom records each room id in the shared _rooms
 * bag, so a reconnect handler can rejoin them. ListenRoom subscribes to a room's update event, and
 * UpdateRoom publishes a wrapped payload to a room. Emit failures are appended to error.txt rather
 * than thrown.
 */
using Newtonsoft.Json;
using Quobject.SocketIoClientDotNet.Client;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Base.Logics
{
    public static class SocketRoomExtension
    {
        /// <summary>
        /// Member names go on the wire as event names via string interpolation, so renaming a
        /// member changes the protocol.
        /// </summary>
        public enum RoomEvent
        {
            roomJoin, // emit to server  join room
            roomJoined,// emited to received join room
            reJoinRoom, //emit to join again after reconnect
            roomUpdate, // emit to server to send give update
            roomUpdateAny, // emit to server to send give update
            roomUpdated, // emited to all client received room update
            roomLeave,// emit to server to leave room
            roomLeft, // emited to all client received left room
        }

        /// <summary>
        /// A ConcurrentBag allows duplicates, which is why JoinRoom scans it before adding.
        /// </summary>
        public static ConcurrentBag<string> _rooms = new ConcurrentBag<string>();

        /// <summary>
        /// Belong socket to a group.
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="roomId"></param>
        public static void JoinRoom(this Socket socket, string roomId)
        {
            // A null or empty id is ignored: nothing is emitted and nothing is recorded.
            if (string.IsNullOrEmpty(roomId)) return;
            try
            {
                socket.Emit($"{RoomEvent.roomJoin}", roomId);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

            // The room is recorded even if the emit above failed, so the next reconnect still
            // retries it.
            if (_rooms?.ToList()?.Any(x => x == roomId) == false)
            {
                _rooms.Add($"{roomId}");
            }
        }

        /// <summary>
        /// ReJoin room after Manager reconnected
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="roomId"></param>
        public static void ReJoinRoom(this Socket socket, string roomId)
        {
            try
            {
                socket.Emit($"{RoomEvent.reJoinRoom}", roomId);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public static void ListenRoom(this Socket socket, string roomId, Action<object> fn)
        {
            socket.JoinRoom(roomId);
            // Updates arrive on roomUpdated plus the id, so room "bulk-5" is heard on
            // roomUpdated:bulk-5. The raw payload goes to fn as is.
            socket.On($"{RoomEvent.roomUpdated}:{roomId}", (json) =>
            {
                fn(json);
            });
        }

        public static void ListenRoom<T>(this Socket socket, string roomId, Action<T> fn)
        {
            socket.JoinRoom(roomId);
            socket.On($"{RoomEvent.roomUpdated}:{roomId}", (json) =>
            {
                try
                {
                    // The payload is turned into a string and parsed as JSON into T. Any failure
                    // is rethrown with the room id added to the message.
                    var data = JsonConvert.DeserializeObject<T>($"{json}");
                    fn(data);
                }
                catch (Exception e)
                {
                    throw new Exception($"SocketIO Exception [{roomId}]: {e.Message}", e);
                }
            });

            socket.JoinRoom(roomId);
        }

        public static void UpdateRoom(this Socket socket, string roomId, object data, bool self = true)
        {
            // The sender joins the room first. Its payload is wrapped as {"roomId", "data"} and
            // sent as one JSON string.
            socket.JoinRoom(roomId);
            var obj = new Dictionary<string, object>
            {
                ["roomId"] = roomId,
                ["data"] = data
            };

            // With self true the event is roomUpdateAny, otherwise roomUpdate. For example, self
            // false and room "x" give roomUpdate:x.
            var evname = self ? $"{RoomEvent.roomUpdateAny}" : $"{RoomEvent.roomUpdate}";
            evname = $"{evname}:{roomId}";
            var jsonStr = JsonConvert.SerializeObject(obj);
            try
            {
                socket.Emit(evname, jsonStr);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

#pragma warning disable
        /// <summary>
        /// Appends message, source, stack trace and a 12-hour local timestamp to error.txt in the
        /// startup folder. Any failure while logging is swallowed, so calling it never throws.
        /// </summary>
        public static void LogError(System.Exception ex)
        {
            try
            {
                var sbex = new System.Text.StringBuilder();
                sbex.AppendFormat("\r\nException   : {0}", ex.Message ?? "N/A");
                sbex.AppendFormat("\r\nSource      : {0}", ex.Source ?? "N/A");
                sbex.AppendFormat("\r\nStackTrace  : {0}", ex.StackTrace ?? "N/A");
                sbex.AppendFormat("\r\nDate        : {0}", System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt"));
                sbex.AppendFormat("\r\n*****************************************************\r\n");

                System.IO.File.AppendAllText(Application.StartupPath + "/error.txt", sbex.ToString());
            }
            catch (System.Exception)
            {

            }
        }
    }
#pragma warning restore
}
