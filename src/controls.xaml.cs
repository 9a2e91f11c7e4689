/*
 * Runs a page for sending numbered 10-code reports. Typing a code into tenCodeIn relabels the
 * page's input controls and shows or hides them. The activate_Click handler then builds a message
 * from those controls and hands it to the bot object insta through sendMsg. Alongside this, a
 * DiscordRPC client publishes a Rich Presence status whose two lines show an area and a code, and
 * a few codes rewrite that status as they are typed. The constructor creates the presence client,
 * starts a 150 ms timer that calls client.Invoke, and then calls insta.Main. The user name and
 * avatar stored when the presence client reports ready are attached to every sent message, and the
 * two switch statements list the same codes and must be kept in step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using System.Timers;
using Discord;
using DiscordRPC;
using System.Windows.Interop;
using DiscordRPC.Message;
using DiscordRPC.Events;
using DiscordRPC.Logging;
using System.Threading;
using Discord.WebSocket;
using Discord.Net;

namespace AOP_Control
{
    public partial class controls : Page
    {


        /// <summary>
        /// Rich Presence connection, created in Initialize before the timer starts. The timer
        /// lambda, updatePres and Deinitialize all dereference it, so nothing may use it before
        /// Initialize has run.
        /// </summary>
        public DiscordRpcClient client;
        public Party party;
        /// <summary>
        /// Created together with the page, so each controls instance holds its own bot object. The
        /// constructor calls its Main once, and activate_Click calls its sendMsg for every
        /// recognised code.
        /// </summary>
        bot insta = new bot();
 
        /// <summary>
        /// User name taken from the Rich Presence ready event. It stays null until OnReady has
        /// fired, and every sendMsg call passes whatever value it holds at that moment.
        /// </summary>
        public string human;
        /// <summary>
        /// Avatar address of the same user, filled by the same OnReady handler and likewise null
        /// before it runs.
        /// </summary>
        public string avatar;
        /// <summary>
        /// Counter tested in the constructor around the insta.Main call.
        /// </summary>
        private int run;

        /// <summary>
        /// Order matters here. InitializeComponent builds the named controls, and Initialize must
        /// create client before the timer's lambda can call client.Invoke; only after both is
        /// insta.Main called. Each new page builds its own timer, presence client and Exit handler.
        /// </summary>
        public controls()
        {
            InitializeComponent();
            Initialize();

            // Named in full because System.Threading is also imported and has its own Timer type.
            // A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread,
            // every 150 ms until stopped.
            var timer = new System.Timers.Timer(150);
            // The lambda reads client at each tick, so Initialize above must come first or the
            // first tick would find client null.
            timer.Elapsed += (sender, args) => client.Invoke();
            timer.Start();
            // The handler stops the ticks before disposing the client, so later Elapsed events do
            // not reach Invoke on a disposed client. Application.Exit is raised as the application
            // shuts down.
            Application.Current.Exit += (sender, args) => { timer.Stop(); Deinitialize(); };


            // run is an instance field and starts at 0 for a new page, so the constructor takes
            // this first branch.
            if (run == 0) 
            {
                // The token string is handed to the bot object during construction, before any
                // click handler on the page can run and call sendMsg.
                insta.Main("YOUR_BOT_TOKEN");
                run = run + 1;
            }
            else
            {
                run = 2;
            }
        }

        /// <summary>
        /// Sets up the Rich Presence client in a fixed order: create it for the application id,
        /// attach the logger and both event handlers, start it, then publish the starting status.
        /// Handlers are attached before client.Initialize, so a ready message cannot arrive before
        /// OnReady has a subscriber.
        /// </summary>
        private void Initialize()
        {
            // The presence is published under the application id given here. The image keys used
            // below and in updatePres are looked up among that application's assets.
            client = new DiscordRpcClient("YOUR_APPLICATION_ID");
            // At Warning level only warnings and errors from the library reach the console; trace
            // and info output is dropped.
            client.Logger = new ConsoleLogger() { Level = LogLevel.Warning };

            // This is the only place human and avatar are set. Until it runs, activate_Click sends
            // messages with a null name and avatar.
            client.OnReady += (sender, e) =>
            {
                // The {0} placeholder is replaced by the user name through Console.WriteLine's
                // composite formatting.
                Console.WriteLine("Received Ready from user {0}", e.User.Username);
                human = e.User.Username;
                // Asks for the avatar address in PNG form and keeps it as a plain string for later
                // sendMsg calls.
                avatar = e.User.GetAvatarURL(User.AvatarFormat.PNG);
            };

            // Only logs the new presence; no field changes here.
            client.OnPresenceUpdate += (sender, e) =>
            {
                Console.WriteLine("Received Update! {0}", e.Presence);
            };

            // Starts the client; the starting status is set only after this call.
            client.Initialize();


            // The starting status reads "Area Of Patrol: Not Set" and "10-Code: Unset" until a
            // code that calls updatePres is typed. The asset keys and hover texts here match
            // updatePres, so the images stay the same when the status changes.
            client.SetPresence(new RichPresence()
            {
                Details = "Area Of Patrol: Not Set",
                State = "10-Code: Unset",
                Assets = new Assets()
                {
                    LargeImageKey = "cchar",
                    LargeImageText = "Riverside Patrol Service",
                    SmallImageKey = "aop",
                    SmallImageText = "AOP Client Running"
                },
            
        });
        }

        /// <summary>
        /// Disposes the Rich Presence client, which clears the status. It is called when the
        /// application exits, after the pump timer has been stopped.
        /// </summary>
        private void Deinitialize()
        {
            client.Dispose();
        }

        /// <summary>
        /// Replaces the whole presence, so the image assets must be restated here or they would be
        /// lost. place fills the "Area Of Patrol" line and tenCode fills the "10-Code" line. Example:
        /// ("Off Duty", "10-7") shows "Area Of Patrol: Off Duty" and "10-Code: 10-7".
        /// </summary>
        private void updatePres(string place, string tenCode)
        {
            // Both lines are rebuilt on each call. An empty place still shows the "Area Of Patrol:
            // " prefix with nothing after it, and a new call overwrites the previous status
            // completely.
            client.SetPresence(new RichPresence()
            {
                Details = "Area Of Patrol: " + place,
                State = "10-Code: " + tenCode,
                Assets = new Assets()
                {
                    LargeImageKey = "cchar",
                    LargeImageText = "Riverside Patrol Service",
                    SmallImageKey = "aop",
                    SmallImageText = "AOP Client Running"
                }
            });
        }

        /// <summary>
        /// Shows or hides the three input groups: local drives the single-line box descripBox_Copy,
        /// note drives the large box descripBox, and check drives the three check boxes. Hidden
        /// keeps each control's space in the layout, and hiding a box does not clear its text or a
        /// box's tick. The check branch runs last and hides descripBox_Copy whenever check is true.
        /// So (true, true, true) ends with that box hidden, while callers here pass check true only
        /// together with local false.
        /// </summary>
        private void setscreen(bool local, bool note, bool check)
        {
            if (local == true)
            {
                this.descripBox_Copy.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden rather than Collapsed, so the surrounding layout does not shift when a
                // code swaps inputs.
                this.descripBox_Copy.Visibility = Visibility.Hidden;
            }

            if (note == true)
            {
                this.descripBox.Visibility = Visibility.Visible;
            }
            else
            {
                this.descripBox.Visibility = Visibility.Hidden;
            }

            if (check == true)
            {
                // Overrides whatever the local branch above set, which is why this branch must
                // stay after it.
                this.descripBox_Copy.Visibility = Visibility.Hidden;
                this.check1.Visibility = Visibility.Visible;
                this.check2.Visibility = Visibility.Visible;
                this.check3.Visibility = Visibility.Visible;
               
            }
            else
            {
                // Hiding the boxes keeps their IsChecked state, so checkBoxers can still see ticks
                // made under a previous code.
                this.check1.Visibility = Visibility.Hidden;
                this.check2.Visibility = Visibility.Hidden;
                this.check3.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Writes the heading, the two field labels and the three check-box captions for one code.
        /// The captions are also the values checkBoxers returns, so changing one here changes the
        /// text sent by activate_Click. The heading and the two labels are never read back when
        /// sending.
        /// </summary>
        private void settags(string title, string label1, string label2, string checkk1, string checkk2, string checkk3)
        {
            this.codeName.Content = title;
            this.localb.Content = label1;
            this.desclb.Content = label2;
            this.check1.Content = checkk1;
            this.check2.Content = checkk2;
            this.check3.Content = checkk3;
        }

        /// <summary>
        /// Returns the caption of the first ticked box in the order check1, check2, check3, or
        /// "N/A" when none is ticked. IsChecked is a nullable bool, so comparing it with true
        /// treats the indeterminate state as unticked. For example, with check2 "Terrible" and
        /// check3 "Cannot Hear" both ticked under 10-01, the result is "Terrible". Visibility is
        /// not consulted.
        /// </summary>
        private string checkBoxers()
        {
            if(this.check1.IsChecked == true)
            {
                // Content holds the string settags assigned, so ToString gives that caption back
                // unchanged.
                return this.check1.Content.ToString();
            }
            else if (this.check2.IsChecked == true)
            {
                return this.check2.Content.ToString();
            }
            else if (this.check3.IsChecked == true)
            {
                return this.check3.Content.ToString();
            }
            else {
                // Fallback when nothing is ticked. This text then follows the header in the first
                // block of the message.
                return "N/A";
            }
      
        }

        /// <summary>
        /// Builds and sends one message for the code in tenCodeIn. Text that matches no case, such
        /// as "10-8" or "10-08 " with a trailing space, falls through the switch and nothing is
        /// sent. Each call passes the same shape: an empty first argument, a numeric string, the
        /// body, a title, human, a Discord.Color and avatar. Codes whose layout shows the check
        /// boxes read checkBoxers, and codes whose layout shows the single-line box read
        /// descripBox_Copy.
        /// </summary>
        private void activate_Click(object sender, RoutedEventArgs e)
        {
            // ToLower only changes letters, and every case label is digits and dashes, so it has
            // no effect on a match. No trimming is done.
            switch (tenCodeIn.Text.ToLower())
            {
                // All cases share one body format: two diff code blocks, the first holding a
                // header and the chosen value, the second holding the large box's text. For
                // example, 10-00 with "All Units" ticked and "armed suspect" typed gives a first
                // block "To: All Units" and a second block "armed suspect", titled "Use Caution".
                case "10-00":
                    // Discord.Color is qualified because System.Windows.Media, also imported, has
                    // its own Color type.
                    insta.sendMsg("", "830252920460673035", "```diff\nTo: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Use Caution", human, Discord.Color.LightOrange, avatar);
                    break;
                case "10-01":
                    insta.sendMsg("", "830252920460673035", "```diff\nRating: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Signal Weak", human, Discord.Color.Red, avatar);
                    break;
                case "10-02":
                    insta.sendMsg("", "830252920460673035", "```diff\nRating: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Signal Good", human, Discord.Color.Green, avatar);
                    break;
                case "10-03":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Stop Transmitting", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-04":
                    // The possible values after "Understood?" are the layout's captions Yes, No
                    // and Kind Of, or "N/A" when none is ticked.
                    insta.sendMsg("", "830252920460673035", "```diff\nUnderstood? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Affirmative", human, Discord.Color.Green, avatar);
                    break;
                case "10-05":
                    // The title here is "Relay", while the layout heading for 10-05 reads "Relay
                    // Message"; headings and titles are separate strings.
                    insta.sendMsg("", "830252920460673035", "```diff\nFrom: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Relay", human, Discord.Color.Gold, avatar);
                    break;
                case "10-06":
                    // The header "Status:" is followed by the tick. In the layout, "Status:"
                    // labels the large box, whose text goes into the second block.
                    insta.sendMsg("", "830252920460673035", "```diff\nStatus: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Busy", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-07":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Out Of Service", human, Discord.Color.DarkRed, avatar);
                    break;
                case "10-08":
                    // 10-08 reads the single-line box, which its layout labels "Location:". This
                    // case does not touch the Rich Presence status; only the layout handler does.
                    insta.sendMsg("", "830252920460673035", "```diff\nLocation: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "In Service", human, Discord.Color.Green, avatar);
                    break;
                case "10-09":
                    insta.sendMsg("", "830252920460673035", "```diff\nIssue With Original: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Say Again", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-10":
                    insta.sendMsg("", "830252920460673035", "```diff\nContext: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Negative", human, Discord.Color.Red, avatar);
                    break;
                case "10-11":
                    // The header matches the layout's "Unit Call Sign:" label, but the title "Unit
                    // Count On Duty" differs from the layout heading "Unit On Duty".
                    insta.sendMsg("", "830252920460673035", "```diff\nUnit Call Sign: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Unit Count On Duty", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-12":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Stand By", human, Discord.Color.Red, avatar);
                    break;
                case "10-13":
                    insta.sendMsg("", "830252920460673035", "```diff\nCondition: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Weather Conditions", human, Discord.Color.DarkOrange, avatar);
                    break;
                case "10-14":
                    // This is the only case that passes a different numeric string as the second
                    // argument; every other case uses the same one.
                    insta.sendMsg("", "830253526278078554", "```diff\nMessage: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Message / Information", human, Discord.Color.DarkRed, avatar);
                    break;
                case "10-15":
                    insta.sendMsg("", "830252920460673035", "```diff\nState: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Message Delivered", human, Discord.Color.Teal, avatar);
                    break;
                case "10-16":
                    insta.sendMsg("", "830252920460673035", "```diff\nState: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Reply To Message", human, Discord.Color.DarkTeal, avatar);
                    break;
                case "10-17":
                    insta.sendMsg("", "830252920460673035", "```diff\nState: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Enroute", human, Discord.Color.DarkGreen, avatar);
                    break;
                case "10-18":
                    // The Type value is one of the layout captions Need To Talk, Need Additionals
                    // or Important.
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Urgent", human, Discord.Color.Purple, avatar);
                    break;
                case "10-19":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Contact", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-20":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Location", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-21":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Call By Phone", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-22":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Disregard", human, Discord.Color.DarkRed, avatar);
                    break;
                case "10-23":
                    // The Position value is Primary, Secondary or Additional Unit, as captioned in
                    // the 10-23 layout.
                    insta.sendMsg("", "830252920460673035", "```diff\nPosition: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Arrived At Scene", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-24":
                    insta.sendMsg("", "830252920460673035", "```diff\nFrom: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Assignment Completed", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-25":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Report to (Meet)", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-26":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Estimated Arrival Time (ETA)", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-27":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "License / Permit Information", human, Discord.Color.Gold, avatar);
                    break;
                case "10-28":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Vehicle Information", human, Discord.Color.Gold, avatar);
                    break;
                case "10-29":
                    // The 10-29 layout sets captions but shows no check boxes, so this case reads
                    // descripBox_Copy, labelled "Who:".
                    insta.sendMsg("", "830252920460673035", "```diff\nWho: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Records Check", human, Discord.Color.Gold, avatar);
                    break;
                case "10-30":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Danger / Caution", human, Discord.Color.Gold, avatar);
                    break;
                case "10-31":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Pick Up", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-32":
                    // The layout for 10-32 shows the single-line box labelled "Type:", so the
                    // header matches it; the captions set there stay hidden and are not read.
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Units Needed", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-33":
                    insta.sendMsg("", "830252920460673035", "```diff\nFrom: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Need Immediate Assistance", human, Discord.Color.Red, avatar);
                    break;
                case "10-34":
                    // The time written into the layout label is not sent. "Time Given:" is
                    // followed by whatever is typed in descripBox_Copy.
                    insta.sendMsg("", "830252920460673035", "```diff\nTime Given: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Current Time", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-35":
                    // For 10-35 to 10-39 the layout hides every input, yet the message still reads
                    // both boxes. Hidden boxes keep their text, so anything typed under an earlier
                    // code is what gets sent.
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "APCO NONE", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-36":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "APCO NONE", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-37":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "APCO NONE", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-38":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "APCO NONE", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-39":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "APCO NONE", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-40":
                    // "Need Back Up?" is followed by one of the layout captions Yes, No or
                    // Standby.
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Fight In Progress", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-41":
                    insta.sendMsg("", "830252920460673035", "```diff\nLocation: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Beginning Tour of Duty", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-42":
                    // The Reason value is End Of Shift, Sick or Other, the same captions 10-07
                    // uses.
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Ending Tour of Duty", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-43":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "In Pursuit", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-44":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Riot", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-45":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Bomb Threat", human, Discord.Color.Purple, avatar);
                    break;
                case "10-46":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Bank Alarm", human, Discord.Color.Purple, avatar);
                    break;
                case "10-47":
                    // The header "Urgent?" matches the layout label for 10-47.
                    insta.sendMsg("", "830252920460673035", "```diff\nUrgent? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Complete Assignment Quickly", human, Discord.Color.Red, avatar);
                    break;
                case "10-48":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Detaining Suspect, Expedite", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-49":
                    // The header "Need Back Up?" differs from the "Severety:" label the layout
                    // shows for 10-49, whose captions are Felony, Ticket and Minor. The two texts
                    // are kept separately and change independently.
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Drag Racing", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-50":
                    // The header reads "Severity:" while the 10-50 layout labels the choice
                    // "Type:"; the values are Fire, Personal Injury or Property Damage.
                    insta.sendMsg("", "830252920460673035", "```diff\nSeverity: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Vehicle Accident", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-51":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Dispatch Wrecker", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-52":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Dispatch Ambulance", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-53":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Road Blocked", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-54":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Hit and Run Accident", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-55":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Intoxicated Driver", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-56":
                    insta.sendMsg("", "830252920460673035", "```diff\nType: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Intoxicated Pedestrian", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-57":
                    // The header matches the layout's single-line label. The captions set for
                    // 10-57 are hidden and not read.
                    insta.sendMsg("", "830252920460673035", "```diff\nField Of Speciality: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Request BT Operator", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-58":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Direct Traffic", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-59":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Escort", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-60":
                    insta.sendMsg("", "830252920460673035", "```diff\nInfo: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Suspicious Vehicle", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-61":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Stopping Suspicious Vehicle", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-62":
                    insta.sendMsg("", "830252920460673035", "```diff\nNeed Back Up? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "B and E in Progress (Breaking & Entering)", human, Discord.Color.DarkRed, avatar);
                    break;
                case "10-63":
                    // The Size value is Large, Average or Small.
                    insta.sendMsg("", "830252920460673035", "```diff\nSize: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Prepare to Receive an Assignment", human, Discord.Color.Orange, avatar);
                    break;
                case "10-64":
                    insta.sendMsg("", "830252920460673035", "```diff\nDetails: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Crime in Progress", human, Discord.Color.Red, avatar);
                    break;
                case "10-65":
                    insta.sendMsg("", "830252920460673035", "```diff\nDetails: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Armed Robbery", human, Discord.Color.LightOrange, avatar);
                    break;
                case "10-66":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Notify Medical Examiner", human, Discord.Color.Purple, avatar);
                    break;
                case "10-67":
                    insta.sendMsg("", "830252920460673035", "```diff\nCause Of Death: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Report of Death", human, Discord.Color.Red, avatar);
                    break;
                case "10-68":
                    insta.sendMsg("", "830252920460673035", "```diff\nSeverity: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Livestock in Roadway", human, Discord.Color.DarkerGrey, avatar);
                    break;
                case "10-69":
                    // The number is read as text from descripBox_Copy; nothing here parses or
                    // checks it.
                    insta.sendMsg("", "830252920460673035", "```diff\nNumber To Advise: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Advise Telephone Number", human, Discord.Color.Blue, avatar);
                    break;
                case "10-70":
                    insta.sendMsg("", "830252920460673035", "```diff\nStatus: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Improper Parked Vehicle", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-71":
                    insta.sendMsg("", "830252920460673035", "```diff\nWho: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Improper Use of Radio", human, Discord.Color.DarkMagenta, avatar);
                    break;
                case "10-72":
                    insta.sendMsg("", "830252920460673035", "```diff\nDetails: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Prisoner in Custody", human, Discord.Color.Magenta, avatar);
                    break;
                case "10-73":
                    insta.sendMsg("", "830252920460673035", "```diff\nIssues: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Mental Subject", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-74":
                    insta.sendMsg("", "830252920460673035", "```diff\nStatus: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Prison/Jail Break", human, Discord.Color.Red, avatar);
                    break;
                case "10-75":
                    insta.sendMsg("", "830252920460673035", "```diff\nType of Report: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Wanted or Stolen", human, Discord.Color.Purple, avatar);
                    break;
                case "10-76":
                    insta.sendMsg("", "830252920460673035", "```diff\nDetails: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Prowler", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-77":
                    insta.sendMsg("", "830252920460673035", "```diff\nUnits On Scene: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Direct Traffic at Fire Scene", human, Discord.Color.Blue, avatar);
                    break;
                case "10-78":
                    // 10-78 and 10-79 repeat the APCO-none pattern: both boxes are read even
                    // though their layout hides them.
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-79":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-80":
                    // The header "Suspicion:" differs from the "Cause:" label the 10-80 layout
                    // shows for the same box.
                    insta.sendMsg("", "830252920460673035", "```diff\nSuspicion: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Fire Alarm", human, Discord.Color.Teal, avatar);
                    break;
                case "10-81":
                    insta.sendMsg("", "830252920460673035", "```diff\nCause Of Fire: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Nature of Fire", human, Discord.Color.Teal, avatar);
                    break;
                case "10-82":
                    // The header spells out "Informed Fire Dept?" where the layout label reads
                    // "Informed FD?"; the value is Yes, No or Standby.
                    insta.sendMsg("", "830252920460673035", "```diff\nInformed Fire Dept? " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Fire in Progress", human, Discord.Color.DarkRed, avatar);
                    break;
                case "10-83":
                    insta.sendMsg("", "830252920460673035", "```diff\nSeverity: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Smoke Visible", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-84":
                    insta.sendMsg("", "830252920460673035", "```diff\nSuspicion: " + checkBoxers() + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "No Smoke Visible", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-85":
                    // The header matches the "Reason:" label the layout shows for 10-85.
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "Respond without Blue Lights / Siren", human, Discord.Color.DarkGreen, avatar);
                    break;
                case "10-86":
                    // From 10-86 through 10-101 and 10-106, every case sends the same "NONE APCO"
                    // title with both boxes read.
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-87":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-88":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-89":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-90":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-91":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-92":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-93":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-94":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-95":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-96":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-97":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-98":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-99":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                // Case labels are exact string matches, so "10-100" and "10-10" never collide.
                case "10-100":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                case "10-101":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
                // No case exists for 10-102 to 10-105, so those codes send nothing.
                case "10-106":
                    insta.sendMsg("", "830252920460673035", "```diff\nReason: " + descripBox_Copy.Text + "\n```\n" + "```diff\n" + descripBox.Text + "\n```", "NONE APCO", human, Discord.Color.DarkBlue, avatar);
                    break;
            }
        }

        /// <summary>
        /// Re-lays out the page on every text change, and only an exact match does anything. While
        /// a code is typed, the partial texts fall through: typing "10-08" passes "1", "10", "10-"
        /// and "10-0" with no effect, leaving the previous code's layout up, and then matches.
        /// Typing "10-100" first matches "10-10", which shows the Negative layout, before "10-100"
        /// replaces it. Deleting back to a non-code also leaves the last layout in place.
        /// </summary>
        private void tenCodeIn_TextChanged(object sender, TextChangedEventArgs e)
        {
          
            // The cases here and in activate_Click must list the same codes. A code added only
            // here lays out but sends nothing, and one added only there sends from a layout left
            // by another code.
            switch (tenCodeIn.Text.ToLower())
            {
                case "10-00":
                    // Check-box layout: only the large box and the three captions are shown, and
                    // activate_Click reads the tick through checkBoxers.
                    settags("Use Caution", "To:", "Additionial:", "All Units", "Active units", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-01":
                    settags("Signal Weak", "Rating:", "Additionial:", "Bad", "Terrible", "Cannot Hear");
                    setscreen(false, true, true);
                    break;
                case "10-02":
                    settags("Signal Good", "Rating:", "Additionial:", "Great", "Good", "Tolerable");
                    setscreen(false, true, true);
                    break;
                case "10-03":
                    settags("Stop Transmitting", "Reason:", "Additionial:", "Danger", "Audio Issues", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-04":
                    settags("Affirmative", "Understood?", "Additionial:", "Yes", "No", "Kind Of");
                    setscreen(false, true, true);
                    break;
                case "10-05":
                    // The layout heading is "Relay Message", while activate_Click titles the
                    // message "Relay".
                    settags("Relay Message", "From:", "To:", "Me", "An Officer", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-06":
                    settags("Busy", "Reason:", "Status:", "In Pursuit", "On Scene", "Patrol");
                    setscreen(false, true, true);
                    // setscreen(false, true, true) hides the single-line box, so the area comes
                    // from the large box, which 10-06 labels "Status:".
                    updatePres(descripBox.Text, "10-6");
                    break;
                case "10-07":
                    settags("Out Of Service", "Reason:", "Additional:", "End Of Shift", "Sick", "Other");
                    setscreen(false, true, true);
                    // The area here is a fixed string, so nothing typed in either box affects the
                    // status for 10-07.
                    updatePres("Off Duty", "10-7");
                    break;
                case "10-08":
                    // Empty captions are set, and the check boxes are hidden below, so 10-08 uses
                    // only the two text boxes.
                    settags("In Service", "Location:", "Description Of Assignment:", "", "", "");
                    setscreen(true, true, false);
                    // The area is read once, when the text becomes "10-08". Later edits to the box
                    // and clicks on activate do not refresh the status, and the code string passed
                    // is the short form "10-8".
                    updatePres(descripBox_Copy.Text, "10-8");
                    break;
                case "10-09":
                    settags("Say Again", "Issue With Original:", "What To Repeat:", "Lag", "Quiet", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-10":
                    settags("Negative", "Context:", "Additional:", "No", "Denied", "Cancel");
                    setscreen(false, true, true);
                    break;
                case "10-11":
                    settags("Unit On Duty", "Unit Call Sign:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    // The area comes from descripBox, labelled "Location:" for this code, and the
                    // code string keeps the two-digit form "10-11".
                    updatePres(descripBox.Text, "10-11");
                    break;
                case "10-12":
                    settags("Standby", "Reason:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    // Same pattern as 10-11: the area is taken from descripBox at the moment
                    // "10-12" is typed.
                    updatePres(descripBox.Text, "10-12");
                    break;
                case "10-13":
                    settags("Weather Conditions", "Condition:", "Location:", "", "", "");
                    // 10-13 shows both boxes and no captions, so no presence change follows.
                    setscreen(true, true, false);
                    break;
                case "10-14":
                    settags("Message/Information", "Message:", "Status:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-15":
                    settags("Message Delivered", "State:", "Additional:", "Full Message", "Need To Add More", "Ignore");
                    setscreen(false, true, true);
                    break;
                case "10-16":
                    settags("Reply To Message", "State:", "Additional:", "Full Message", "Need To Add More", "Ignore");
                    setscreen(false, true, true);
                    break;
                case "10-17":
                    settags("Enroute", "State:", "Location:", "To Call", "To Police Dept", "To Security HQ");
                    setscreen(false, true, true);
                    // The area comes from descripBox, labelled "Location:" here, and it is read
                    // only when the code is typed.
                    updatePres(descripBox.Text, "10-17");
                    break;
                case "10-18":
                    settags("Urgent", "Type:", "Additional:", "Need To Talk", "Need Additionals", "Important");
                    setscreen(false, true, true);
                    break;
                case "10-19":
                    settags("In Contact", "Type:", "Person:", "Talking To", "Talked With", "Has Communication");
                    setscreen(false, true, true);
                    break;
                case "10-20":
                    settags("Location", "Type:", "Location / Person:", "Need Location From", "Is My Location", "Is Location Of");
                    setscreen(false, true, true);
                    break;
                case "10-21":
                    // The "(x)" in the captions is sent literally as part of the chosen value;
                    // nothing substitutes it.
                    settags("Call Unit By Phone", "Type:", "Person:", "(x) Need's To Call Me", "(x) Is Calling Me", "I Need To Contact (x)");
                    setscreen(false, true, true);
                    break;
                case "10-22":
                    settags("Disregard", "Type:", "Event:", "Last Call", "Last Request", "Last Event");
                    setscreen(false, true, true);
                    break;
                case "10-23":
                    settags("Arrived At Scence", "Position:", "Location:", "Primary", "Secondary", "Additional Unit");
                    setscreen(false, true, true);
                    break;
                case "10-24":
                    settags("Assigment Complete", "From:", "Assignment:", "Supervisor", "Employer", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-25":
                    settags("Report To (Meet)", "Type:", "Location / Person:", "(x) To Specified Location", "(x) At My Location", "To (x)'s Location");
                    setscreen(false, true, true);
                    break;
                case "10-26":
                    settags("Estimated Time Of Arrival (ETA)", "Type:", "Location / Person:", "(x) To My Location", "Me To (x)'s Location", "Me And (x) To A Location");
                    setscreen(false, true, true);
                    break;
                case "10-27":
                    settags("License / Permit Info", "Type:", "Person And Information:", "Getting (x)'s Information", "Need Information On (x)", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-28":
                    settags("Vehicle Information", "Type:", "Person And Information:", "Getting (x)'s Vehicle Information", "Need Information On (x)'s Vehicle", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-29":
                    // Captions are set even though check is false below, so they stay invisible
                    // and checkBoxers is not used for this code.
                    settags("Records Check", "Who:", "Request:", "", "Need Information On (x)", "Other");
                    setscreen(true, true, false);
                    break;
                case "10-30":
                    settags("Danger", "Type:", "Threat:", "Danger Close", "Danger Inbound", "Potential Danger");
                    setscreen(false, true, true);
                    break;
                case "10-31":
                    settags("Pick Up", "Type:", "Additional:", "Need A Ride", "Giving A Ride", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-32":
                    settags("(x) Units Needed", "Type:", "Unit Information:", "Getting (x)'s Information", "Need Information On (x)", "Other");
                    setscreen(true, true, false);
                    break;
                case "10-33":
                    settags("Need Immediate Assistance", "From:", "Reason:", "Getting (x)'s Information", "Need Information On (x)", "Other");
                    setscreen(true, true, false);
                    break;
                case "10-34":
                    // DateTime.Now is read when the code is typed and formatted with the current
                    // culture, so the label is a snapshot that does not tick.
                    settags("Current Time", "IRL: " + DateTime.Now, "Request In Game Time:", "Getting (x)'s Information", "Need Information On (x)", "Other");
                    setscreen(true, true, false);
                    break;
                case "10-35":
                    // APCO-none layout: every input is hidden and all captions are emptied. The
                    // same two calls repeat for 10-36 to 10-39, 10-78, 10-79, 10-86 to 10-101 and
                    // 10-106.
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-36":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-37":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-38":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-39":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-40":
                    settags("Fight In Progress", "Need Additionals?", "Information On Fight:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                 case "10-41":
                    // The Yes, No and Standby captions are set but stay hidden, since only the two
                    // text boxes are shown for 10-41.
                    settags("Beginning Tour Of Duty", "Location:", "Other / Reason:", "Yes", "No", "Standby");
                    setscreen(true, true, false);
                    break;
                case "10-42":
                    settags("Ending Tour Of Duty", "Reason:", "Reason Continued:", "End Of Shift", "Sick", "Other");
                    setscreen(false, true, true);
                    break;
                case "10-43":
                    settags("In Pursuit", "Need Additionals?", "Information On Chase:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-44":
                    settags("Riot", "Need Additionals?", "Information On Riot:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-45":
                    settags("Bomb Threat", "Multiple Suspects?", "Suspect And Information:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-46":
                    settags("Bank Alarm", "Large Bank?", "Location:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-47":
                    settags("Complete Assignment Quickly", "Urgent?", "Orders:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-48":
                    settags("Detaining Suspect", "Need Additionals?", "Suspect Information:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-49":
                    // The captions Felony, Ticket and Minor become the value after "Need Back Up?"
                    // in the sent message.
                    settags("Drag Racing", "Severety:", "Vehicle Count And Info:", "Felony", "Ticket", "Minor");
                    setscreen(false, true, true);
                    break;
                case "10-50":
                    // The large box is labelled for both the incident report and the location,
                    // since only one free-text field is shown with the check boxes.
                    settags("Vehicle Accident", "Type:", "Incident Report And Location:", "Fire", "Personal Injury", "Property Damage");
                    setscreen(false, true, true);
                    break;
                case "10-51":
                    settags("Dispatch Wrecker", "Reason:", "Location:", "Yes", "No", "Standby");
                    setscreen(true, true, false);
                    break;
                case "10-52":
                    settags("Dispatch Ambulance", "Reason:", "Location:", "Yes", "No", "Standby");
                    setscreen(true, true, false);
                    break;
                case "10-53":
                    settags("Road Blocked", "Reason:", "Location:", "Yes", "No", "Standby");
                    setscreen(true, true, false);
                    break;
                case "10-54":
                    settags("Hit And Run", "Type:", "Incident Report And Location:", "Fire", "Personal Injury", "Property Damage");
                    setscreen(false, true, true);
                    break;
                case "10-55":
                    // The captions carry the ranges as plain text; no number is parsed from them.
                    settags("Intoxicated Driver", "Type:", "Incident Report And Location:", "Severe (.2 +)", "Bad (.2 - .13)", "Minor (.04 - .12)");
                    setscreen(false, true, true);
                    break;
                case "10-56":
                    settags("Intoxicated Pedestrian", "Type:", "Incident Report And Location:", "Severe (.2 +)", "Bad (.2 - .13)", "Minor (.04 - .12)");
                    setscreen(false, true, true);
                    break;
                case "10-57":
                    // The captions repeat 10-55's but are hidden by setscreen(true, true, false),
                    // so only the two boxes matter for 10-57.
                    settags("Request An Operator", "Field Of Speciality:", "Reason:", "Severe (.2 +)", "Bad (.2 - .13)", "Minor (.04 - .12)");
                    setscreen(true, true, false);
                    break;
                case "10-58":
                    settags("Direct Traffic", "Reason:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-59":
                    settags("Escort", "Reason:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-60":
                    settags("Suspicious Vehicle", "Reason / Info:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-61":
                    settags("Stopping Suspicious Vehicle", "Reason / Info:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-62":
                    settags("B and E in Progress (Breaking & Entering)", "Need Additionals?", "Current Location:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-63":
                    settags("Prepare To Recieve An Assignment", "Size:", "Details:", "Large", "Average", "Small");
                    setscreen(false, true, true);
                    break;
                case "10-64":
                    settags("Crime In Progress", "Details:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-65":
                    settags("Armed Robbery", "Details:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-66":
                    settags("Notify Medical Examiner", "Reason / Info:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-67":
                    settags("Report Of Death", "Cause Of Death:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-68":
                    settags("Livestock In Roadway", "Severety:", "Location:", "Bad", "Disturbance", "Inconvenience");
                    setscreen(false, true, true);
                    break;
                case "10-69":
                    settags("Advise Phone Number", "Number To Advise:", "Reason / Advisement:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-70":
                    settags("Improper Parked Vehicle", "Status:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-71":
                    settags("Improper Use Of Radio", "Who:", "Information:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-72":
                    settags("Prisoner In Custody", "Details:", "Status:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-73":
                    settags("Mental Subject", "Issues:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-74":
                    settags("Prison/Jail Break", "Status:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-75":
                    // The captions Add Report, Fufill Report and Cancel Report are sent verbatim
                    // after "Type of Report:".
                    settags("Wanted Or Stolen", "Type Of Report:", "Information:", "Add Report", "Fufill Report", "Cancel Report");
                    setscreen(false, true, true);
                    break;
                case "10-76":
                    settags("Prowler", "Details:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-77":
                    settags("Direct Traffic At Fire Scene", "Units On Scene:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-78":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-79":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-80":
                    settags("Fire Alarm", "Cause:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-81":
                    settags("Nature Of Fire", "Cause Of Fire:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-82":
                    // Shows the check boxes, so the message pairs "Informed Fire Dept?" with Yes,
                    // No or Standby.
                    settags("Fire In Progress", "Informed FD?", "Location:", "Yes", "No", "Standby");
                    setscreen(false, true, true);
                    break;
                case "10-83":
                    // These captions are the Severity values sent for 10-83.
                    settags("Smoke Visible", "Severity:", "Location:", "Thick Black", "Cloudy Gray", "Minor Haze");
                    setscreen(false, true, true);
                    break;
                case "10-84":
                    settags("No Smoke Visible", "Suspicion:", "Location:", "Possible", "Unlikely", "Not Possible");
                    setscreen(false, true, true);
                    break;
                case "10-85":
                    settags("Respond Without Blue Lights Or Sirens", "Reason:", "Location:", "", "", "");
                    setscreen(true, true, false);
                    break;
                case "10-86":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-87":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-88":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-89":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-90":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-91":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-92":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-93":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-94":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-95":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-96":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-97":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-98":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-99":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                // This case is reached only after the text has passed through the "10-10" layout
                // while being typed.
                case "10-100":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                case "10-101":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
                // Typing "10-106" passes "10-1" and then "10-10" before landing here, so the
                // Negative layout flashes up first.
                case "10-106":
                    settags("None: APCO", "NONE:", "NONE:", "", "", "");
                    setscreen(false, false, false);
                    break;
            }
        }
    }
}
