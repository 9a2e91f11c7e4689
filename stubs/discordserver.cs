// Stand-in for Discord's server, for the tests only: the real one cannot be reached here.
// A loopback server on 127.0.0.1 with the gateway WebSocket (HELLO, heartbeat ACK, IDENTIFY
// answered by READY and GUILD_CREATE of one guild holding the caller's text channels) and
// POST /api/v10/channels/{id}/messages, which keeps each message under its channel.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace AOP_Control
{
    class discordserver : IDisposable
    {
        public int port;
        public Dictionary<ulong, List<JsonObject>> messages = new Dictionary<ulong, List<JsonObject>>();

        private HttpListener listener = new HttpListener();
        private string token;
        private ulong userId;
        private ulong guildId = 1;
        private long nextId = 2;

        public discordserver(string token, params ulong[] channels)
        {
            this.token = token;
            userId = ulong.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(token.Split('.')[0])));
            foreach (ulong channel in channels)
            {
                messages[channel] = new List<JsonObject>();
            }
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                if (context.Request.IsWebSocketRequest)
                {
                    _ = Task.Run(() => Gateway(context));
                }
                else
                {
                    _ = Task.Run(() => Rest(context));
                }
            }
        }

        private async Task Gateway(HttpListenerContext context)
        {
            WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            int sequence = 0;
            await Send(socket, new JsonObject { ["op"] = 10, ["d"] = new JsonObject { ["heartbeat_interval"] = 41250 } });
            var buffer = new byte[65536];
            // Nothing here tracks heartbeats, so a silent client is never dropped, unlike Discord,
            // which closes the connection when heartbeats stop.
            while (socket.State == WebSocketState.Open)
            {
                var text = new StringBuilder();
                WebSocketReceiveResult result;
                try
                {
                    do
                    {
                        result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                        text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
                    }
                    while (!result.EndOfMessage);
                }
                catch (Exception)
                {
                    return;
                }
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    return;
                }
                var frame = JsonNode.Parse(text.ToString());
                // Only Heartbeat and Identify get a reply; a Resume is ignored here, unlike
                // Discord, which answers it with RESUMED or an invalid session.
                switch ((int)frame["op"])
                {
                    case 1:
                        await Send(socket, new JsonObject { ["op"] = 11 });
                        break;
                    case 2:
                        if ((string)frame["d"]["token"] != token)
                        {
                            await socket.CloseAsync((WebSocketCloseStatus)4004, "Authentication failed.", CancellationToken.None);
                            return;
                        }
                        await Send(socket, Dispatch("READY", ++sequence, new JsonObject
                        {
                            ["v"] = 10,
                            ["user"] = User(),
                            ["guilds"] = new JsonArray(new JsonObject { ["id"] = guildId.ToString(), ["unavailable"] = true }),
                            ["private_channels"] = new JsonArray(),
                            ["session_id"] = Guid.NewGuid().ToString("N")
                        }));
                        var channels = new JsonArray();
                        foreach (ulong channel in messages.Keys)
                        {
                            channels.Add(new JsonObject { ["id"] = channel.ToString(), ["name"] = "channel-" + channel, ["type"] = 0 });
                        }
                        await Send(socket, Dispatch("GUILD_CREATE", ++sequence, new JsonObject
                        {
                            ["id"] = guildId.ToString(),
                            ["name"] = "guild",
                            ["unavailable"] = false,
                            ["owner_id"] = userId.ToString(),
                            ["roles"] = new JsonArray(),
                            ["channels"] = channels,
                            ["members"] = new JsonArray(),
                            ["presences"] = new JsonArray(),
                            ["voice_states"] = new JsonArray(),
                            ["threads"] = new JsonArray(),
                            ["guild_scheduled_events"] = new JsonArray()
                        }));
                        break;
                }
            }
        }

        private async Task Rest(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            JsonObject answer;
            ulong channel = 0;
            if (request.Headers["Authorization"] != "Bot " + token)
            {
                response.StatusCode = 401;
                answer = new JsonObject { ["message"] = "401: Unauthorized", ["code"] = 0 };
            }
            else if (request.HttpMethod != "POST" || path.Length != 5 || path[0] != "api" || path[2] != "channels" || path[4] != "messages")
            {
                // Every route but posting a message gives 404 here, unlike Discord's API, which
                // serves many more.
                response.StatusCode = 404;
                answer = new JsonObject { ["message"] = "404: Not Found", ["code"] = 0 };
            }
            else if (!ulong.TryParse(path[3], out channel) || !messages.ContainsKey(channel))
            {
                response.StatusCode = 404;
                answer = new JsonObject { ["message"] = "Unknown Channel", ["code"] = 10003 };
            }
            else
            {
                string body = await new System.IO.StreamReader(request.InputStream, Encoding.UTF8).ReadToEndAsync();
                // Only a JSON body is read, while Discord also accepts multipart form data for
                // messages with files.
                var posted = JsonNode.Parse(body).AsObject();
                answer = new JsonObject
                {
                    ["id"] = Interlocked.Increment(ref nextId).ToString(),
                    ["channel_id"] = channel.ToString(),
                    ["guild_id"] = guildId.ToString(),
                    ["author"] = User(),
                    ["content"] = posted["content"]?.DeepClone() ?? "",
                    ["embeds"] = posted["embeds"]?.DeepClone() ?? new JsonArray(),
                    ["timestamp"] = DateTimeOffset.UtcNow.ToString("o"),
                    ["type"] = 0,
                    ["tts"] = false,
                    ["mention_everyone"] = false,
                    ["mentions"] = new JsonArray(),
                    ["mention_roles"] = new JsonArray(),
                    ["attachments"] = new JsonArray(),
                    ["pinned"] = false
                };
                lock (messages)
                {
                    messages[channel].Add(answer);
                }
            }
            // No rate-limit headers are sent, unlike Discord, which adds them to its replies.
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
            response.ContentType = "application/json";
            await response.OutputStream.WriteAsync(bytes);
            response.Close();
        }

        private JsonObject User()
        {
            return new JsonObject { ["id"] = userId.ToString(), ["username"] = "bot", ["discriminator"] = "0000", ["bot"] = true };
        }

        private static JsonObject Dispatch(string type, int sequence, JsonObject data)
        {
            return new JsonObject { ["op"] = 0, ["t"] = type, ["s"] = sequence, ["d"] = data };
        }

        private static Task Send(WebSocket socket, JsonObject frame)
        {
            return socket.SendAsync(Encoding.UTF8.GetBytes(frame.ToJsonString()), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
