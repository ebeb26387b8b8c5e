/*
 * Asks the user for a .docx path, then drives Word through NetOffice to build a report. It types a
 * timestamped title and the MakeReport text of each design class in a fixed order, formats the
 * line at the insertion point, saves and closes Word. When the OpenAfter setting is on, it then
 * opens the saved file with its associated program. Failures are rethrown with short user-facing
 * messages.
 */
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace IrrigationDesign.Classes.Manager
{
    public class WordExport
    {
        public void Export()
        {
            try
            {
                using (SaveFileDialog save = new SaveFileDialog())
                {
                    save.Title = "Select file to Save";
                    save.Filter = "Word Document (*.docx)|*.docx";

                    // Word starts only after the dialog returns OK with a non-empty file name.
                    if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK &&
                        save.FileName != "")
                    {
                        NetOffice.WordApi.Application app = new NetOffice.WordApi.Application();
                        // Alerts are turned off so Word raises no prompts during automated work.
                        app.DisplayAlerts = WdAlertLevel.wdAlertsNone;

                        NetOffice.WordApi.Document document = app.Documents.Add();

                        // write report
                        app.Selection.TypeText("Design Report     " + DateTime.Now.ToString() + "\r\n\r\n");

                        
                        // Sections are typed at the insertion point in this order, so moving a
                        // call moves its section in the document.
                        app.Selection.TypeText(Classes.CanalSection.MakeReport());
                        app.Selection.TypeText(Classes.Design.HydDesign.MakeReport());
                        app.Selection.TypeText(Classes.RoadSection.MakeReport());
                        app.Selection.TypeText(Classes.HeadLoss .MakeReport());
                        app.Selection.TypeText(Classes.Design.StrucDesign.MakeReport());
                        app.Selection.TypeText(Classes.LoadCase.DeadLoad.MakeReport());
                        app.Selection.TypeText(Classes.LoadCase.LiveLoad.MakeReport());
                        app.Selection.TypeText(Classes.LoadCase.LateralLoad.MakeReport());
                        app.Selection.TypeText(Classes.LoadCase.WetEarthPressure.MakeReport());
                        app.Selection.TypeText(Classes.LoadCase.InternalWaterPressure.MakeReport());

                        document.Paragraphs.ReadingOrder = WdReadingOrder.wdReadingOrderLtr;

                        // Extends the selection from the insertion point, now after the last typed
                        // text, back to the start of its line. The font settings below apply only
                        // to that selection.
                        app.Selection.HomeKey(WdUnits.wdLine, WdMovementType.wdExtend);

                        app.Selection.Font.Color = WdColor.wdColorSeaGreen;
                        app.Selection.Font.Bold = 1;
                        app.Selection.Font.Size = 20;


                        // Removes any existing file, so SaveAs writes a fresh one at that path.
                        if (File.Exists(save.FileName))
                        {
                            File.Delete(save.FileName);
                        }


                        // wdFormatDocumentDefault is Word's default format, matching the .docx
                        // filter.
                        document.SaveAs(save.FileName, WdSaveFormat.wdFormatDocumentDefault);

                        app.Quit();

                        // Quit closes Word; Dispose then releases the NetOffice wrapper.
                        app.Dispose();
                    }




                    if (UI.Forms.FormSettings.OpenAfter && save.FileName != "")
                    {
                        // Process.Start on a document path opens it with the program associated
                        // with its extension.
                        Process.Start(save.FileName);
                    }
                }
            }


            catch (System.UnauthorizedAccessException )
            {
                // Each handler replaces the caught exception without attaching it as an inner
                // exception, so callers see only these messages.
                throw new UnauthorizedAccessException("Not allowed to save to this location");
            }
            catch (System.FieldAccessException )
            {
                throw new FieldAccessException("Not allowed to save to this location");
            }
            catch (System.IO .PathTooLongException)
            {
                throw new PathTooLongException("Path of the file is too long \r\nChoose a short directory to save the file");
            }
            catch (System.Exception )
            {
                throw new Exception("Errors saving the file"); 
            }

        }
        

    }
}
