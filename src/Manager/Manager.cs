/*
 * Keeps the file path and version of the current project in static properties that any code can
 * read.
 */
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.Classes.Material;
using IrrigationDesign.Classes.Manager;
using IrrigationDesign.UI.Forms;
using IrrigationDesign.UI.Forms.Tables;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.Classes.Manager
{
   public static class Manager
    {
		public static string FileVersion { get; set; }
		public static string FilePath { get; set; }
	} 
}
