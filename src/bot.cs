using System;
using System.Threading.Tasks;
using Discord;
using Discord.WebSocket;

namespace AOP_Control
{
    /// <summary>
    /// The chat bot that posts each report. The page starts it with Main and hands every report
    /// to sendMsg.
    /// </summary>
    class bot
    {
        public DiscordSocketClient client;

        public bot() : this(new DiscordSocketConfig())
        {
        }

        public bot(DiscordSocketConfig config)
        {
            client = new DiscordSocketClient(config);
            client.Log += (msg) =>
            {
                Console.WriteLine(msg.ToString());
                return Task.CompletedTask;
            };
        }

        /// <summary>
        /// Logs in with the bot token and connects. The page does not await it, so it returns
        /// while the connection comes up.
        /// </summary>
        public async Task Main(string token)
        {
            await client.LoginAsync(TokenType.Bot, token);
            await client.StartAsync();
        }

        /// <summary>
        /// Posts one message to the text channel with the given id: text as its content, and an
        /// embed with title, description and colour. The author (name and icon) is set only
        /// when there is a name, since the page passes null until Rich Presence is ready.
        /// </summary>
        public async Task sendMsg(string text, string channel, string description, string title, string name, Discord.Color color, string icon)
        {
            var target = (IMessageChannel)client.GetChannel(ulong.Parse(channel));
            var embed = new EmbedBuilder()
            {
                Title = title,
                Description = description,
                Color = color
            };
            if (name != null)
            {
                embed.WithAuthor(name, icon);
            }
            await target.SendMessageAsync(text, embed: embed.Build());
        }
    }
}
