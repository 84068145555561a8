// Stand-in for DevExpress XtraPrinting (DevExpress.XtraPrinting.Export.EmailSender / EmailOptions): hands exported files to the mail client.
using System;
using System.IO;

namespace DevExpress.XtraPrinting.Export
{
    /// <summary>
    /// Opens a new mail with the files attached through the system mail client. There is no mail client here:
    /// Send checks that every file exists and sends nothing.
    /// </summary>
    public class EmailSender
    {
        public EmailSender(object component) { Component = component; }

        public object Component { get; }

        public void Send(string[] fileNames, EmailOptions options)
        {
            if (fileNames == null) throw new ArgumentNullException(nameof(fileNames));
            foreach (string f in fileNames)
                if (!File.Exists(f)) throw new FileNotFoundException("The file to attach does not exist.", f);
        }
    }

    public class EmailOptions
    {
    }
}
