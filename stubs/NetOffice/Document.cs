// Stand-in for Microsoft Word automation (NetOffice.WordApi): a document is the text typed into
// it, saved as a minimal .docx with a paragraph a line.
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    public class Document
    {
        private const string Main = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        internal StringBuilder Text { get; } = new StringBuilder();

        public Paragraphs Paragraphs { get; } = new Paragraphs();

        /// <summary>Writes the text as a .docx: [Content_Types].xml, _rels/.rels and word/document.xml.</summary>
        public void SaveAs(string fileName, WdSaveFormat fileFormat)
        {
            // The fileFormat argument is ignored and the file is always written as a .docx zip,
            // unlike Word, which saves in the format asked for. ZipFile.Open in Create mode also
            // fails if the file already exists, where Word overwrites it.
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                WriteEntry(zip, "[Content_Types].xml",
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>" +
                    "</Types>");
                WriteEntry(zip, "_rels/.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/>" +
                    "</Relationships>");
                using (XmlWriter writer = XmlWriter.Create(zip.CreateEntry("word/document.xml").Open()))
                {
                    writer.WriteStartElement("w", "document", Main);
                    writer.WriteStartElement("w", "body", Main);
                    string[] lines = Text.ToString().Replace("\r\n", "\r").Replace('\n', '\r').Split('\r');
                    foreach (string line in lines)
                    {
                        writer.WriteStartElement("w", "p", Main);
                        writer.WriteStartElement("w", "r", Main);
                        string[] parts = line.Split('\t');
                        for (int i = 0; i < parts.Length; i++)
                        {
                            if (i > 0)
                                writer.WriteElementString("w", "tab", Main, null);
                            writer.WriteStartElement("w", "t", Main);
                            writer.WriteAttributeString("xml", "space", null, "preserve");
                            writer.WriteString(parts[i]);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
        }

        private static void WriteEntry(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
            {
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
            }
        }
    }

    public class Paragraphs
    {
        /// <summary>
        /// In this stub ReadingOrder is only stored and never reaches the saved file, unlike Word,
        /// where it sets the text direction of the paragraphs.
        /// </summary>
        public WdReadingOrder ReadingOrder { get; set; }
    }
}
