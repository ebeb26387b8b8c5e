/*
 * Builds a PDF design report from the text returned by each section's and load case's MakeReport
 * and saves it where the user chooses. The file is opened afterwards only if
 * FormSettings.OpenAfter is set. All inputs must be loaded before export, since every MakeReport
 * reads live static values. Access and path-length errors are thrown again with shorter messages,
 * and any other error is shown in a message box.
 */
using System;
using System.Windows.Forms;
using IrrigationDesign.UI.Forms;
using IrrigationDesign.UI.Forms.Tables;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using IrrigationDesign.Classes.LoadCase;
using System.Diagnostics;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.Classes.Manager
{
    public class PDFExport
    {
        public void Export()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Select file to Save";
                saveFileDialog.Filter = "pdf file (*.pdf)|*.pdf";
                // A cancelled dialog or an empty file name skips the export entirely.
                if ((saveFileDialog.ShowDialog() == DialogResult.OK) && (saveFileDialog.FileName != ""))
                {
                    string fullpath = saveFileDialog.FileName;

                    // The system's font folders are registered so that Segoe UI is found where it
                    // is installed; where it is not, iTextSharp falls back to its default font.
                    FontFactory.RegisterDirectories();
                    // Body text is 14-point italic dark grey and is used for every report
                    // paragraph.
                    Font bodyFont = FontFactory.GetFont("Segoe UI", 14, Font.ITALIC, BaseColor.DarkGray);

                    // The margins are 40 left, 40 right, 30 top and 3 bottom, in points.
                    using (Document doc = new Document(PageSize.A4, 40, 40, 30, 3))
                    {
                        if (File.Exists(fullpath))
                        {
                            File.Delete(fullpath);
                        }
                        using (PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(fullpath, FileMode.Create)))
                        {
                            doc.Open();
                            // The heading stamps the current local time formatted with the current
                            // culture.
                            Paragraph b2 = new Paragraph("Design Report     " + DateTime.Now.ToString() + "\r\n\r\n", bodyFont);
                            // Every report string is built before any paragraph is added, so an
                            // exception from a MakeReport stops the export before the document
                            // gets content.
                            Paragraph canalReport = new Paragraph(CanalSection.MakeReport(), bodyFont);
                            Paragraph hydReport = new Paragraph(HydDesign.MakeReport(), bodyFont);
                            Paragraph road = new Paragraph(RoadSection.MakeReport(), bodyFont);
                            Paragraph headLoss = new Paragraph(HeadLoss.MakeReport(), bodyFont);
                            Paragraph struc = new Paragraph(StrucDesign.MakeReport(), bodyFont);
                            Paragraph dl = new Paragraph(DeadLoad.MakeReport(), bodyFont);
                            Paragraph ll = new Paragraph(LiveLoad.MakeReport(), bodyFont);
                            Paragraph lp = new Paragraph(LateralLoad.MakeReport(), bodyFont);
                            Paragraph wep = new Paragraph(WetEarthPressure.MakeReport(), bodyFont);
                            Paragraph iwp = new Paragraph(InternalWaterPressure.MakeReport(), bodyFont);
                            doc.Add(b2);
                            doc.Add(canalReport);
                            doc.Add(hydReport);
                            // Empty paragraphs made of line breaks add vertical space between
                            // report groups.
                            doc.Add(new Paragraph("\r\n\r\n"));
                            doc.Add(new Paragraph("\r\n\r\n\r\n"));
                            doc.Add(new Paragraph("\r\n\r\n\r\n"));
                            doc.Add(road);
                            doc.Add(headLoss);
                            doc.Add(struc);
                            doc.Add(dl);
                            doc.Add(new Paragraph("\r\n\r\n"));
                            doc.Add(ll);
                            doc.Add(lp);
                            doc.Add(wep);
                            doc.Add(iwp);
                            doc.Close();
                        }
                    }
                    if (FormSettings.OpenAfter)
                    {
                        // Process.Start with a file path opens it in the program associated with
                        // .pdf files.
                        Process.Start(fullpath);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // A new exception replaces the caught one, so callers get only this message.
                throw new UnauthorizedAccessException(
                  "Not allowed to save to this location");
            }
            catch (FieldAccessException)
            {
                throw new FieldAccessException("Not allowed to save to this location");
            }
            catch (PathTooLongException)
            {
                throw new PathTooLongException(
                  "Path of the file is too long \r\nChoose a short directory to save the file");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errors saving the file, Further information :\r\n" +
                  ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
