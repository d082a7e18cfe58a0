/*
 * Reads the mails delivered into the 'new' folder of the maildir that the LANVORIO_MAILDIR
 * environment variable names, so tests can assert on what the screens sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace LanvorioTools.Tests
{
    /// <summary>The mails that the mail server stand-in keeps in the maildir that scripts/test.sh names.</summary>
    public static class Mails
    {
        public class Mail
        {
            public string To;
            public string Subject;
            public string Body;
        }

        /// <summary>
        /// Polls up to 50 times and sleeps 100 ms after each miss, so a mail has about five seconds
        /// to arrive. It returns null when nothing matches, and the caller's next property access
        /// then throws.
        /// </summary>
        public static Mail Find(Func<Mail, bool> match)
        {
            for (var i = 0; i < 50; i++, Thread.Sleep(100))
            {
                var mail = Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("LANVORIO_MAILDIR"), "new")).Select(Read).FirstOrDefault(match);
                if (mail != null) return mail;
            }
            return null;
        }

        private static Mail Read(string file)
        {
            var text = File.ReadAllText(file);
            // The headers end at the first empty line, and the split expects LF line ends.
            var split = text.IndexOf("\n\n", StringComparison.Ordinal);
            var headers = text.Substring(0, split);
            // Returns the value of the first matching header line, or an empty string when the
            // header is absent.
            string Header(string name) => Regex.Match(headers, "^" + name + ": (.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();
            var body = text.Substring(split + 2);
            if (Header("Content-Transfer-Encoding") == "base64") body = Encoding.UTF8.GetString(Convert.FromBase64String(body));
            // Decodes RFC 2047 encoded words in the subject. B words are base64; in Q words each
            // '_' becomes a space and each =XX becomes that byte before UTF-8 decoding, so
            // '=?utf-8?Q?R=C3=A9sum=C3=A9?=' becomes 'Résumé'.
            var subject = Regex.Replace(Header("Subject"), @"=\?utf-8\?([BQ])\?(.*?)\?=", m => m.Groups[1].Value == "B"
                ? Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value))
                : Encoding.UTF8.GetString(Regex.Replace(m.Groups[2].Value.Replace('_', ' '), "=([0-9A-F]{2})", h => ((char)Convert.ToByte(h.Groups[1].Value, 16)).ToString()).Select(c => (byte)c).ToArray()),
                RegexOptions.IgnoreCase);
            return new Mail { To = Header("To"), Subject = subject, Body = body };
        }
    }
}
