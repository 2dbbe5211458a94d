/*
 * Opens the user's mail client with a prefilled message, either through MAPI or through a
 * generated .eml file. OpenMailAppWithAttachments fills MAPI message, recipient and
 * file-descriptor records, copies the recipients and files into unmanaged arrays, calls
 * MAPISendMail from MAPI32.DLL, and frees those arrays afterwards. CreateAndOpenEml writes a
 * multipart MIME file to the temp folder, base64-embedding each attachment that exists, and asks
 * the shell to open it. Both take the same to, cc, subject, body and attachment arguments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Zentalia.DI.Helpers
{
    public class MailHelper
    {
        [DllImport("MAPI32.DLL")]
        private static extern int MAPISendMail(IntPtr lhSession, IntPtr ulUIParam, MapiMessage lpMessage, int flFlags, int ulReserved);

        /// <summary>
        /// Field order and types must stay as declared, because the sequential layout is what lets
        /// the native call read this object as its message record. Being a class, it is passed to
        /// MAPISendMail as a pointer, and its strings marshal as ANSI under the default DllImport
        /// charset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class MapiMessage
        {
            public int Reserved;
            public string Subject;
            public string NoteText;
            public string MessageType;
            public string DateReceived;
            public string ConversationID;
            public int Flags;
            public IntPtr Originator = IntPtr.Zero;
            public int RecipientCount;
            public IntPtr Recipients = IntPtr.Zero;
            public int FileCount;
            public IntPtr Files = IntPtr.Zero;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class MapiRecipient
        {
            public int Reserved;
            public int RecipientClass = 1;
            public string Name;
            public string Address;
            public int EIDSize;
            public IntPtr EntryID = IntPtr.Zero;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class MapiFileDesc
        {
            public int Reserved;
            public int Flags;
            public int Position = -1;
            public string PathName;
            public string FileName;
            public IntPtr FileType = IntPtr.Zero;
        }

        public static void OpenMailAppWithAttachments(string to, string cc, string subject, string body, string[] attachments)
        {
            MapiMessage message = new MapiMessage
            {
                Subject = subject,
                NoteText = body
            };

            // Recipients
            var recipients = new List<MapiRecipient>();

            // Each semicolon-separated entry becomes its own recipient, trimmed; empty entries
            // from trailing semicolons are skipped.
            if (!string.IsNullOrEmpty(to))
            {
                foreach (var addr in to.Split(new[] { ';' }))
                {
                    if (string.IsNullOrWhiteSpace(addr))
                        continue;
                    recipients.Add(new MapiRecipient
                    {
                        RecipientClass = 1, // MAPI.TO
                        Name = addr.Trim(),
                        Address = "SMTP:" + addr.Trim()
                    });
                }
            }

            if (!string.IsNullOrEmpty(cc))
            {
                foreach (var addr in cc.Split(';'))
                {
                    if (string.IsNullOrWhiteSpace(addr))
                        continue;
                    recipients.Add(new MapiRecipient
                    {
                        RecipientClass = 2, // MAPI.CC
                        Name = addr.Trim(),
                        Address = "SMTP:" + addr.Trim()
                    });
                }
            }

            // One contiguous block holds all recipients back to back. With two recipients it is
            // twice the record size, and record i starts at i times that size.
            IntPtr recipientsPtr = Marshal.AllocHGlobal(Marshal.SizeOf<MapiRecipient>() * recipients.Count);
            for (int i = 0; i < recipients.Count; i++)
            {
                // fDeleteOld is false because the block is freshly allocated and holds no earlier
                // structure to release.
                Marshal.StructureToPtr(recipients[i], recipientsPtr + i * Marshal.SizeOf<MapiRecipient>(), false);
            }
            message.Recipients = recipientsPtr;
            message.RecipientCount = recipients.Count;

            // Attachments
            IntPtr filesPtr = IntPtr.Zero;
            if (attachments != null && attachments.Length > 0)
            {
                // FileCount and Files are set only when there are attachments; otherwise they keep
                // 0 and IntPtr.Zero.
                message.FileCount = attachments.Length;

                var fileDescs = new MapiFileDesc[attachments.Length];
                for (int i = 0; i < attachments.Length; i++)
                {
                    fileDescs[i] = new MapiFileDesc
                    {
                        PathName = attachments[i],
                        FileName = Path.GetFileName(attachments[i])
                    };
                }

                filesPtr = Marshal.AllocHGlobal(Marshal.SizeOf<MapiFileDesc>() * attachments.Length);
                for (int i = 0; i < attachments.Length; i++)
                {
                    Marshal.StructureToPtr(fileDescs[i], filesPtr + i * Marshal.SizeOf<MapiFileDesc>(), false);
                }
                message.Files = filesPtr;
            }

            // Null session and window handle let MAPI log on and show its own compose dialog;
            // flags request the logon UI (0x1) and the compose dialog (0x8).
            int result = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, 0x1 | 0x8, 0);
            // A nonzero return is only written to the console, and the method then returns
            // normally without throwing.
            if (result != 0)
            {
                Console.WriteLine($"MAPISendMail failed with error code: {result}");
            }

            // Freeing happens only after MAPISendMail returns, because the native side reads the
            // recipient and file arrays through these pointers during the call.
            Marshal.FreeHGlobal(recipientsPtr);
            if (filesPtr != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(filesPtr);
            }
        }

        public static void CreateAndOpenEml(string to, string cc, string subject, string body, string[] attachmentPaths)
        {
            // The file name is fixed, so each call overwrites the previous message in the temp
            // folder.
            string tempFilePath = Path.Combine(Path.GetTempPath(), "email.eml");

            // The writer must be disposed before Process.Start, so that the file is flushed and
            // closed by the time the mail client opens it.
            using (StreamWriter sw = new StreamWriter(tempFilePath))
            {
                sw.WriteLine("To: " + to);
                if (!string.IsNullOrEmpty(cc))
                    sw.WriteLine("Cc: " + cc);
                sw.WriteLine("Subject: " + subject);
                sw.WriteLine("MIME-Version: 1.0");
                // The literal boundary string separates every part. Each part starts with a
                // --boundary line, and the message ends with --boundary-- written after the loop.
                sw.WriteLine("Content-Type: multipart/mixed; boundary=\"boundary\"");
                sw.WriteLine();

                // Plain text body
                sw.WriteLine("--boundary");
                sw.WriteLine("Content-Type: text/plain; charset=\"utf-8\"");
                sw.WriteLine();
                sw.WriteLine(body);

                // Attach each file
                if (attachmentPaths != null)
                {
                    foreach (var filePath in attachmentPaths)
                    {
                        // Paths that do not exist are skipped without an error, so the message can
                        // carry fewer attachments than were passed in.
                        if (File.Exists(filePath))
                        {
                            string fileName = Path.GetFileName(filePath);
                            string encodedFile = Convert.ToBase64String(File.ReadAllBytes(filePath));

                            sw.WriteLine("--boundary");
                            sw.WriteLine($"Content-Type: application/octet-stream; name=\"{fileName}\"");
                            sw.WriteLine($"Content-Disposition: attachment; filename=\"{fileName}\"");
                            sw.WriteLine("Content-Transfer-Encoding: base64");
                            sw.WriteLine();
                            sw.WriteLine(encodedFile);
                        }
                    }
                }

                sw.WriteLine("--boundary--");
            }

            // UseShellExecute lets the operating system open the .eml with the program registered
            // for that extension.
            ProcessStartInfo psi = new ProcessStartInfo(tempFilePath)
            {
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        public static void OpenMail(string to, string cc, string subject, string body, string[] attachments)
        {
        }
    }
}
