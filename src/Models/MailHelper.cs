/*
 * Builds HTML alert and report emails and sends them synchronously over SMTP, taking host, port,
 * SSL flag and password from the application's configuration settings. SendMail sends a body the
 * caller has already built. The two report methods assemble a French-language body from a list of
 * CompteRendu entries. The daily report groups entries by AffectedTo and shows urgent ones in red;
 * the weekly report splits finished and unfinished entries into green and red sections grouped by
 * Entite. The methods share no state: each creates and disposes its own message and client, and
 * writes any exception's message to the console before rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Mail;
using BrariTia.Models.Referentiel;
using BrariTia.Models.Production;

namespace TorlaVex.SI.Tools.Winform.Models
{
    public class MailHelper
    {
        public static void SendMail(string[] adresses, string subject, string message)
        {
            try
            {
                using MailMessage mail = new MailMessage();
                // Every address goes into To; an empty array leaves the message without
                // recipients, and SmtpClient.Send then throws, which still reaches the caller
                // after the console log.
                foreach (string adr in adresses)
                {
                    mail.To.Add(adr);
                }
                mail.Subject = subject;
                mail.Body = message;
                mail.IsBodyHtml = true;
                mail.From = new MailAddress("alerte@mailer.example", "Alerte Applicatif");

                using SmtpClient smtp = new SmtpClient
                {
                    Host = ConfigurationManager.AppSettings["SmtpHostAlerte"],
                    Port = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]),
                    EnableSsl = bool.Parse(ConfigurationManager.AppSettings["SmtpEnableSsl"]),
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential("alerte@mailer.example", ConfigurationManager.AppSettings["SmtpPassword"])
                };

                // A missing or malformed SmtpPort or SmtpEnableSsl setting makes the Parse calls
                // above throw before this send; that exception is also logged and rethrown.
                smtp.Send(mail);
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }

        public static void SendDailyCompteRenduMail(string[] adresses, string subject, List<CompteRendu> crList)
        {
            try
            {
                string message = string.Empty;
                // Starts empty so the first entry always gets a header, unless its AffectedTo is
                // itself an empty string.
                string prevAffectedTo = string.Empty;
                //Construction du Body
                message += "Bonjour, <br>";
                // Sorting puts equal AffectedTo values next to each other, so the change test
                // below prints each header once; OrderBy builds a new list, so the caller's list
                // keeps its order.
                crList = crList.OrderBy(c=>c.AffectedTo).ToList();
                foreach(CompteRendu c in crList)
                {
                    // For AffectedTo values A, A, B, headers are printed before the first and
                    // third entries only.
                    if(prevAffectedTo != c.AffectedTo) {
                        // Encoding is needed because the body is sent as HTML; a value containing
                        // < or & then shows as text instead of breaking the markup.
                        message += "<br><b>" + WebUtility.HtmlEncode(c.AffectedTo) + "</b><br>";
                    }
                    // With a consultant the line reads [consultant] description; without one, only
                    // the description is written.
                    if(string.IsNullOrEmpty(c.Consultant))
                    {
                        // Exact, case-sensitive match: only the value Urgente turns the line red.
                        if(c.Priorite == "Urgente")
                        { message += string.Format("<span style='color:red'>{0} </span><br>", WebUtility.HtmlEncode(c.Description)); }
                        else { message += string.Format("{0} <br>", WebUtility.HtmlEncode(c.Description)); }
                    }
                    else
                    {
                        if(c.Priorite == "Urgente")
                        { message += string.Format("<span style='color:red'>[{0}] {1} </span><br>", WebUtility.HtmlEncode(c.Consultant), WebUtility.HtmlEncode(c.Description)); }
                        else { message += string.Format("[{0}] {1} <br>", WebUtility.HtmlEncode(c.Consultant), WebUtility.HtmlEncode(c.Description)); }
                    }
                    prevAffectedTo = c.AffectedTo;
                }
                
                message += "<br>Cordialement <br>";
                message += "L'équipe de Gestion <br>";
                // Custom format: day, month and four-digit year of the local date, joined by the
                // current culture's date separator.
                message += string.Format("Mail envoyé le {0} <br>", DateTime.Now.Date.ToString("dd/MM/yyyy"));
                
                using MailMessage mail = new MailMessage();
                foreach (string adr in adresses)
                {
                    mail.To.Add(adr);
                }
                mail.Subject = subject;
                mail.Body = message;
                mail.IsBodyHtml = true;
                mail.From = new MailAddress("gestion@mailer.example", "Equipe de Gestion Lanvorio");

                using SmtpClient smtp = new SmtpClient
                {
                    Host = ConfigurationManager.AppSettings["SmtpHostGestion"],
                    Port = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]),
                    EnableSsl = bool.Parse(ConfigurationManager.AppSettings["SmtpEnableSsl"]),
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential("gestion@mailer.example", ConfigurationManager.AppSettings["SmtpPassword"])
                };

                smtp.Send(mail);

            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }

        /// <summary>
        /// Entries are not sorted here, so each Entite gets a single header only if the caller
        /// passes crList already ordered by Entite; otherwise a header is printed again each time
        /// the value changes.
        /// </summary>
        public static void SendWeeklyCompteRenduMail(string[] adresses, string subject, List<CompteRendu> crList)
        {
            try
            {
                string message = string.Empty;
                string prevEntite = string.Empty;
                //Construction du Body
                message += "Bonjour, <br>";
                message += "<br><b><span style='color:green'>Les sujets Terminés/clôturés (LANVORIO)</b> <br>";
                // Only an exact Terminé status counts as finished; any other value, null included,
                // goes to the red section below.
                foreach (CompteRendu c in crList.Where(c=> c.Statut == "Terminé").ToList())
                {
                    if (prevEntite != c.Entite)
                    {
                        message += "<br><b><span style='color:green'>" + WebUtility.HtmlEncode(c.Entite) + "</span></b><br>";
                    }
                    if (string.IsNullOrEmpty(c.Consultant))
                    {
                        message += string.Format("<span style='color:green'>{0} </span><br>", WebUtility.HtmlEncode(c.Description));
                    }
                    else
                    {
                       message += string.Format("<span style='color:green'>[{0}] {1} </span><br>", WebUtility.HtmlEncode(c.Consultant), WebUtility.HtmlEncode(c.Description)); 
                    }
                    prevEntite = c.Entite;
                }

                message += "<br><b><span style='color:red'>Les sujets qui n’ont pas encore terminés/pas encore (LANVORIO)</span></b> <br>";
                // Reset so the red section starts its own grouping and prints its first Entite
                // header even when it matches the last green one.
                prevEntite = string.Empty;
                foreach (CompteRendu c in crList.Where(c => c.Statut != "Terminé").ToList())
                {
                    if (prevEntite != c.Entite)
                    {
                        message += "<br><b><span style='color:red'>" + WebUtility.HtmlEncode(c.Entite) + "</span></b><br>";
                    }
                    if (string.IsNullOrEmpty(c.Consultant))
                    {
                        message += string.Format("<span style='color:red'>{0} </span><br>", WebUtility.HtmlEncode(c.Description));
                    }
                    else
                    {
                        message += string.Format("<span style='color:red'>[{0}] {1} </span><br>", WebUtility.HtmlEncode(c.Consultant), WebUtility.HtmlEncode(c.Description));
                    }
                    prevEntite = c.Entite;
                }

                message += "<br>Cordialement <br>";
                message += "L'équipe de Gestion <br>";
                message += string.Format("Mail envoyé le {0} <br>", DateTime.Now.Date.ToString("dd/MM/yyyy"));

                using MailMessage mail = new MailMessage();
                foreach (string adr in adresses)
                {
                    mail.To.Add(adr);
                }
                mail.Subject = subject;
                mail.Body = message;
                mail.IsBodyHtml = true;
                mail.From = new MailAddress("gestion@mailer.example", "Equipe de Gestion LanvoRio");

                using SmtpClient smtp = new SmtpClient
                {
                    Host = ConfigurationManager.AppSettings["SmtpHostGestion"],
                    Port = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]),
                    EnableSsl = bool.Parse(ConfigurationManager.AppSettings["SmtpEnableSsl"]),
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential("gestion@mailer.example", ConfigurationManager.AppSettings["SmtpPassword"])
                };

                smtp.Send(mail);

            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }
    }
}
