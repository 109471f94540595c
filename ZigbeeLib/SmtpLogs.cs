/*
 * Compresses the application's logs folder into a zip in the base directory and mails it as an
 * attachment over SMTP. UploadLogs builds the subject from the pcc list, calls ZipFile and then
 * SendMail. SendMail reads the host and password from the Main section of config.ini on each send.
 * A failure in either step ends as a logged message and a false return from UploadLogs.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using Ionic.Zip;
using NLog;

namespace ZigbeeLib
{
    public class SmtpLogs
    {
        private Logger _logger;
        public Logger logger
        {
            // Callers can replace the logger but not read it; the constructor assigns a named
            // default.
            private get { return this._logger; }
            set { this._logger = value; }
        }

        public SmtpLogs()
        {
            logger = LogManager.GetLogger("NorroRix");
        }

        private string ZipFile()
        {
            try
            {
                // The file name carries the current time to the second, and the zip is saved
                // beside the application.
                string zip_path = "logs" + DateTime.Now.ToString("-yyyy-MM-dd-HHmmss") + ".zip";

                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddDirectory(AppDomain.CurrentDomain.BaseDirectory + @"\logs\");
                    zip.Save(AppDomain.CurrentDomain.BaseDirectory + zip_path);
                }

                return AppDomain.CurrentDomain.BaseDirectory + zip_path;
            }
            catch (Exception)
            {
                // Any exception while zipping returns null, which UploadLogs treats as a failed
                // upload.
                return null;
            }
        }
        public bool UploadLogs(List<string> PccList)
        {
            try
            {
                string Pccs = string.Empty;

                // An empty list gives a fixed label. Otherwise each pcc is followed by a dash, for
                // example ["A","B"] gives "A-B-", and the time is appended after it.
                if (PccList.Count == 0)
                {
                    Pccs = "PCCs Sin Confirmar";
                }
                else
                {
                    for (int i = 0; i < PccList.Count; i++)
                        Pccs += PccList[i] + "-";
                }

                string logs = ZipFile();
                if (logs != null)
                {

                    SendMail("support@mail.example", "support@mail.example", "Backup de Bitácoras generadas por Norrorix",
                   "Backup de Bitácoras de los Paneles: " + Pccs + DateTime.Now.ToString("- yyyy-MM-dd-HHmmss"), logs);
                }
                else
                {
                    logger.Warn("No fue posible comprimir los Logs para el envio");
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                logger.Trace(e.Message);
                return false;
            }
        }


        /// <summary>
        /// Message becomes the body and Subject the subject line; PathAttachments is attached as
        /// the single file.
        /// </summary>
        private void SendMail(string From, string To, string Message, string Subject, string PathAttachments = null)
        {
            try
            {
                System.Net.Mail.MailMessage ioMailMessage = new System.Net.Mail.MailMessage(From, To, Subject, Message);
                // [Main] SmtpHost in config.ini names another mail server (the stand-in here), and
                // SmtpPassword the password of the support account
                string host = "smtp.gmail.com";
                string password = string.Empty;
                // A missing Main section or missing keys keep the built-in host and an empty
                // password.
                Nini.Config.IConfig main = new Nini.Config.IniConfigSource(AppDomain.CurrentDomain.BaseDirectory + "config.ini").Configs["Main"];
                if (main != null) host = main.GetString("SmtpHost", host);
                if (main != null) password = main.GetString("SmtpPassword", password);
                System.Net.Mail.SmtpClient ioSmtpClient = new System.Net.Mail.SmtpClient(host);

                ioMailMessage.IsBodyHtml = false;

                ioMailMessage.Attachments.Add(new System.Net.Mail.Attachment(PathAttachments));

                ioSmtpClient.EnableSsl = true;
                ioSmtpClient.UseDefaultCredentials = false;
                ioSmtpClient.Host = host;
                ioSmtpClient.Port = 25;
                ioSmtpClient.Credentials = new NetworkCredential("support@mail.example", password);

                ioSmtpClient.Send(ioMailMessage); //Send the mail

                logger.Info("Se enviaron las bitacoras a la direccion: {0}",To);
            }
            catch (Exception e)
            {
                logger.Trace(e.Message);
                logger.Error("No fue posible enviar el correo con las bitácoras");
                // Rethrowing after logging makes UploadLogs return false rather than true.
                throw;
            }
        }
    }
}
