using System;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Discord.Net.Rest;
using Discord.WebSocket;
using Xunit;

namespace AOP_Control
{
    public class bottests
    {
        // A well-formed token: base64 of a numeric user id, then two more parts.
        const string token = "MTIzNDU2Nzg5MDEyMzQ1Njc4.AbCdEf.abcdefghijklmnopqrstuvwxyz0";
        const ulong reportChannel = 830252920460673035;
        const ulong messageChannel = 830253526278078554;
        const string body = "```diff\nTo: All Units\n```\n```diff\nHold position\n```";

        /// <summary>
        /// Starts the bot as the page does, against the stand-in, and returns once it is ready.
        /// </summary>
        private static async Task<bot> Start(discordserver server)
        {
            var insta = new bot(new DiscordSocketConfig()
            {
                GatewayHost = "ws://127.0.0.1:" + server.port + "/gateway",
                RestClientProvider = _ => DefaultRestClientProvider.Instance("http://127.0.0.1:" + server.port + "/api/v10/")
            });
            // The handler goes on before Main, since Main returns once StartAsync does and READY
            // can arrive at any point after that.
            var ready = new TaskCompletionSource();
            insta.client.Ready += () =>
            {
                ready.TrySetResult();
                return Task.CompletedTask;
            };
            await insta.Main(token);
            // After 15 seconds without READY, for example when the token differs from the
            // server's, this throws and the test fails.
            await ready.Task.WaitAsync(TimeSpan.FromSeconds(15));
            return insta;
        }

        private static JsonNode Sent(discordserver server)
        {
            Assert.Empty(server.messages[messageChannel]);
            // Assert.Single fails unless exactly one message was posted; sendMsg builds a single
            // embed, read here as embeds[0].
            return Assert.Single(server.messages[reportChannel])["embeds"][0];
        }

        [Fact]
        public async Task report_arrives_in_its_channel_as_an_embed()
        {
            using var server = new discordserver(token, reportChannel, messageChannel);
            var insta = await Start(server);

            await insta.sendMsg("", reportChannel.ToString(), body, "Use Caution", "officer", Discord.Color.LightOrange, "https://cdn.example/avatar.png");

            Assert.Equal("", (string)Assert.Single(server.messages[reportChannel])["content"]);
            var embed = Sent(server);
            Assert.Equal("Use Caution", (string)embed["title"]);
            Assert.Equal(body, (string)embed["description"]);
            Assert.Equal(Discord.Color.LightOrange.RawValue, (uint)embed["color"]);
            Assert.Equal("officer", (string)embed["author"]["name"]);
            Assert.Equal("https://cdn.example/avatar.png", (string)embed["author"]["icon_url"]);
            await insta.client.StopAsync();
        }

        [Fact]
        public async Task report_before_rich_presence_is_ready_arrives_without_author()
        {
            using var server = new discordserver(token, reportChannel, messageChannel);
            var insta = await Start(server);

            await insta.sendMsg("", reportChannel.ToString(), body, "Use Caution", null, Discord.Color.LightOrange, null);

            var embed = Sent(server);
            Assert.Equal(body, (string)embed["description"]);
            // With a null name, sendMsg skips WithAuthor, and the test expects the posted embed to
            // carry no author key.
            Assert.Null(embed["author"]);
            await insta.client.StopAsync();
        }
    }
}
