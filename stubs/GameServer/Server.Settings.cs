// Part of the game-server stand-in: the versions the version check asks for, and the settings popup's support mail (boomboom/sendMail.php, PHPCSAction's
// form). Each mail is kept in memory (SentMails); a form with an empty field is refused with its name.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class Server
    {
        /// The app versions the version check asks for (null: the client's own): a newer minimum forces an update,
        /// a newer recommended one offers it.
        public string MinAppVersion { get; set; }
        public string RecomAppVersion { get; set; }

        /// The support mails received (the form's fields), oldest first.
        public readonly List<Dictionary<string, string>> SentMails = new List<Dictionary<string, string>>();

        partial void RouteSettings(string path, string body, ref string answer)
        {
            if (path != "/web/boomboom/sendMail.php") return;
            Dictionary<string, string> form = Form(body);
            string empty = new[] { "uid", "replyTo", "issueType", "detail" }.FirstOrDefault(k => !form.TryGetValue(k, out string v) || string.IsNullOrWhiteSpace(v));
            if (empty != null)
            {
                answer = new JObject { ["errorCode"] = 3, ["errorMsg"] = empty + " is empty" }.ToString(Newtonsoft.Json.Formatting.None);
                return;
            }
            lock (SentMails) SentMails.Add(form);
            answer = new JObject { ["errorCode"] = 0, ["errorMsg"] = "" }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
