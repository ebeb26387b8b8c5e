/*
 * Writes the current design inputs and settings to an XML file at the path given to the
 * constructor. Save reads the static values of the canal, road, head-loss, material, live-load,
 * design and settings classes. It writes them as attributes on one element per class under a
 * single root, nesting elements for the material kinds, the live load and the two design stages.
 * The path lives in a static property, so the most recently constructed SaveManager decides where
 * any instance saves. A Save that reaches its end copies that path to Manager.FilePath.
 */
using System;
using System.Text;
using System.Xml;

namespace IrrigationDesign.Classes.Manager
{
    // https://msdn.microsoft.com/en-us/library/system.xml.xmlwriter(v=vs.110).aspx
    // https://msdn.microsoft.com/en-us/library/5dt8yc1k(v=vs.110).aspx

    public class SaveManager
    {
        /// <summary>
        /// Static and shared, although it is set through the instance constructor.
        /// </summary>
        private static string FilePath { get; set; }



        public SaveManager( string filePath)
        {
            FilePath = filePath;
        }


        public void Save()
        {
            XmlWriterSettings setting = new XmlWriterSettings ();   
            // UTF-8 with tab indentation, so the file stays readable in a text editor.
            setting.Encoding  = Encoding.UTF8;
            setting.Indent = true;
            setting.IndentChars = "\t";
            // XmlWriter.Create creates or overwrites the file. The using block disposes the
            // writer, which flushes and closes the file.
            using (XmlWriter writer = XmlWriter.Create(FilePath, setting))
            {
                // Write an XML file.
                writer.WriteStartDocument(true);
                // The header comments hold the program name and version, author lines and the
                // local save time, not design data.
                writer.WriteComment("IRRIGATIONDEISGN VERSION 1.0");
                writer.WriteComment("DEVELOPED BY JOHN DOE - FACULTY OF ENGINEERING EXAMPLE UNIVERSITY");
                writer.WriteComment("DEVELOPER@MAIL.EXAMPLE - SOCIAL.EXAMPLE/DEVELOPER");
                writer.WriteComment ("SAVED IN " + DateTime.Now.ToString() );

                // Every WriteStartElement below must be matched by a WriteEndElement in the same
                // order; otherwise the later groups nest under the wrong parent.
                writer.WriteStartElement ("IrrigationDesign");

                  { 
                      writer.WriteStartElement("CanalSection");
                        // double.ToString() formats with the current culture, so decimal
                        // separators follow the machine's regional settings. Anything parsing
                        // these values needs the same culture.
                        writer.WriteAttributeString ("B" , CanalSection.B.ToString() );
                        writer.WriteAttributeString ("BedLevel" , CanalSection.BedLevel.ToString() );
                        writer.WriteAttributeString ("WaterLevel" , CanalSection.WaterLevel.ToString() );
                        writer.WriteAttributeString("BermLevel", CanalSection.BermLevel.ToString());
                        writer.WriteAttributeString("BankLevel", CanalSection.BankLevel.ToString());
                        writer.WriteAttributeString("Q", CanalSection.Q.ToString());
                        writer.WriteAttributeString("Z1", CanalSection.Z1.ToString());
                        writer.WriteAttributeString("Z2", CanalSection.Z2.ToString());
                        writer.WriteAttributeString("ByRAtio", CanalSection.ByRAtio.ToString());
                        writer.WriteAttributeString("VculVcanalRatio", CanalSection.VculVcanalRatio.ToString());
                        writer.WriteAttributeString("Vcul", CanalSection.Vcul.ToString());
                      writer.WriteEndElement();

                      writer.WriteStartElement("RoadSection");
                        writer.WriteAttributeString("RoadLevel", RoadSection.RoadLevel.ToString());
                        writer.WriteAttributeString("RoadWidth", RoadSection.RoadWidth.ToString());
                        writer.WriteAttributeString("Z", RoadSection.Z.ToString());
                        writer.WriteAttributeString("D1", RoadSection.D1.ToString());
                        writer.WriteAttributeString("D2", RoadSection.D2.ToString());
                        writer.WriteAttributeString("FrictionCoefficient", RoadSection.FrictionCoefficient.ToString());
                        // Kf is written as the value its getter computes from friction and
                        // geometry at save time.
                        writer.WriteAttributeString("Kf", RoadSection.Kf.ToString());


                      writer.WriteEndElement();


                      writer.WriteStartElement("HeadLoss");
                        writer.WriteAttributeString("PHI", HeadLoss.PHI.ToString());
                        writer.WriteAttributeString("t", HeadLoss.t.ToString());
                        writer.WriteAttributeString("b", HeadLoss.b.ToString());
                        writer.WriteAttributeString("Alpha", HeadLoss.Alpha.ToString());
                        writer.WriteAttributeString("Ken", HeadLoss.Ken.ToString());
                        writer.WriteAttributeString("Kex", HeadLoss.Kex.ToString());
                        writer.WriteAttributeString("Kr", HeadLoss.Kr.ToString());
                     writer.WriteEndElement();

                     // Concrete, Steel and Soil each carry their own gama attribute, kept apart by
                     // sitting on separate child elements.
                     writer.WriteStartElement("Material");
                        writer.WriteStartElement("Concrete");
                            writer.WriteAttributeString("Fcu", Material .Concrete.Fcu.ToString());
                            writer.WriteAttributeString("gama", Material.Concrete.gama.ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("Steel");
                            writer.WriteAttributeString("Fy", Material.Steel.Fy.ToString());
                            writer.WriteAttributeString("gama", Material.Steel.gama.ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("Soil");
                            writer.WriteAttributeString("Phi", Material.Soil.Phi.ToString());
                            writer.WriteAttributeString("gama", Material.Soil.gama.ToString());
                            writer.WriteAttributeString("GroundWaterLevel", Material.Soil.GroundWaterLevel.ToString());

                        writer.WriteEndElement();

                     writer.WriteEndElement();

                     writer.WriteStartElement("LoadCase");
                        writer.WriteStartElement("LiveLoad");
                          writer.WriteAttributeString("P1", LoadCase.LiveLoad.P1.ToString());
                          writer.WriteAttributeString("Lorry", LoadCase.LiveLoad.Lorry.ToString());
                        writer.WriteEndElement();
                     writer.WriteEndElement();

                     writer.WriteStartElement("Design");

                        writer.WriteStartElement("HydDesign");
                        writer.WriteAttributeString("NoOfVents", Design.HydDesign.NoOfVents.ToString());
                        // bool.ToString() writes the shape flag as True or False.
                        writer.WriteAttributeString("Rectangle", Design.HydDesign.Rectangle.ToString());
                            writer.WriteAttributeString("h", Design.HydDesign.h.ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("StrucDesign");
                            writer.WriteAttributeString("DivideBy", Design.StrucDesign.DivideBy.ToString());
                        writer.WriteEndElement();

                    writer.WriteEndElement();


                      writer.WriteStartElement("Settings");
                          // Precision and OpenAfter are stored with the design, so they travel
                          // with the file.
                          writer.WriteAttributeString("Precision" , UI.Forms.FormSettings.Precision.ToString() );
                          writer.WriteAttributeString( "OpenAfter" , UI.Forms.FormSettings.OpenAfter.ToString() );
                          
                      writer.WriteEndElement();

                 }

                writer.WriteEndElement();
                // WriteEndDocument also closes any element still open.
                writer.WriteEndDocument();


                // Runs after the document is closed but before the writer is disposed. If any
                // write above throws, this line is skipped and Manager.FilePath keeps its previous
                // value.
                Manager.FilePath = FilePath;

            }
        }
    }
}
