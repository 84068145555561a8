/*
 * Converts a Snap control's document to and from text: saving writes it to an in-memory stream and
 * returns the bytes as Base64, and loading decodes Base64 into a stream read as Snap format.
 */
using System;
using System.IO;
using DevExpress.Snap.Core.API;

namespace Galbelix.ReportOffice.Core.Serialization
{
    public class SnapSerializer
    {
        private readonly DevExpress.Snap.SnapControl snapControl;

        public SnapSerializer(DevExpress.Snap.SnapControl snapControl)
        {
            this.snapControl = snapControl;
        }

        private byte[] GetContentBinary()
        {
            using (var stream = new MemoryStream())
            {
                snapControl.SaveDocument(stream);
                return stream.ToArray();
            }
        }

        public string Serialize()
        {
            return Convert.ToBase64String(GetContentBinary());
        }

        public void Deserialize(string data)
        {
            // Null, empty or whitespace data leaves the control's current document unchanged.
            if (string.IsNullOrWhiteSpace(data))
            {
                return;
            }

            // Throws FormatException if the text is not valid Base64.
            var content = Convert.FromBase64String(data);
            using (var stream = new MemoryStream(content))
            {
                snapControl.LoadDocument(stream, SnapDocumentFormat.Snap);
            }
        }
    }
}
