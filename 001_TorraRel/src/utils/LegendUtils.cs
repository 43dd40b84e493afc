/*
 * Builds colour legends for DevExpress ribbon page groups from parallel static arrays, where each
 * status category pairs a brush with a translation key at the same index. Each Load method walks
 * its brush array, translates the matching key through LangManager, draws a 16x16 solid square as
 * the glyph and appends a small-with-text button to the group. The methods only add items and
 * never clear the group, so calling one twice shows its legend twice.
 */
using TorraRel.db;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System.Windows.Forms;



namespace TorraRel.utils
{
    class LegendUtils
    {
        
        /// <summary>
        /// Paired by index with labelAmbSensor; both hold 8 entries, so adding to one array means
        /// adding to the other at the same position.
        /// </summary>
        public static Brush[] brushAmbSensor = { Brushes.ForestGreen, Brushes.Red, Brushes.DarkOrange, Brushes.CornflowerBlue, Brushes.Gray, Brushes.Violet, Brushes.Yellow, Brushes.Olive};
        public static string[] labelAmbSensor = { "lbLegendAmbSensorOK", "lbLegendAmbSensorError", "lbLegendAmbSensorErrorCrypt", "lbLegendAmbSensorTempExced", "lbLegendAmbSensorHumExced", "lbLegendAmbSensorSensor", "lbLegendAmbSensorRimMod", "lbLegendAmbSensorBatt"};
        
        /// <summary>
        /// Paired by index with labelWater (12 entries each); index 6, Gray with
        /// "lbLegendWaterFrodeOttica", is the entry LoadWaterLegend can leave out.
        /// </summary>
        public static Brush[] brushWater = { Brushes.ForestGreen, Brushes.Red, Brushes.DarkOrange, Brushes.MediumBlue,
                                             Brushes.Yellow, Brushes.Olive, Brushes.Gray, Brushes.Chocolate, Brushes.Violet, Brushes.SkyBlue,
                                            Brushes.Indigo, Brushes.Turquoise};
        public static string[] labelWater = { "lbLegendWaterOK", "lbLegendWaterError", "lbLegendWaterErrorCrypt", "lbLegendWaterQMax", 
                                              "lbLegendWaterRimMod", "lbLegendWaterBatt", "lbLegendWaterFrodeOttica", "lbLegendWaterFrodeMagn"
                                            , "lbLegendWaterInvFlow", "lbLegendWaterLoss", "lblLegendWaterBurst", "lblLegendWaterRevMEter"};
       
        public static Brush[] brushOther = { Brushes.ForestGreen, Brushes.Red, Brushes.DarkOrange, Brushes.Olive, Brushes.Chocolate};
        public static string[] labelOther = { "lbLegendOtherOK", "lbLegendOtherError", "lbLegendOtherErrorCrypt", "lbLegendOtherBatt","lbLegendOtherFrodeMagn"};

        public static Brush[] brushHeatCostAlloc = { Brushes.ForestGreen, Brushes.Red, Brushes.DarkOrange };
        public static string[] labelHeatCostAlloc = { "lbLegendHeatCostAlOK", "lbLegendHeatCostAlError", "lbLegendHeatCostAlErrorCrypt" };
        
        public static Brush[] brushHeat = { Brushes.ForestGreen, Brushes.Red, Brushes.DarkOrange , Brushes.Olive, Brushes.Chocolate,
                                              Brushes.Violet, Brushes.Yellow};
        public static string[] labelHeat = { "lbLegendHeatOK", "lbLegendHeatError", "lbLegendHeatErrorCrypt", "lbLegendHeatBatt" , 
                                             "lbLegendHeatFrodeMagn", "lbLegendHeatSensor", "lbLegendHeatRimMod"};
       

        /// <summary>
        /// Returns a new x by y bitmap filled entirely with the brush; the Graphics is disposed
        /// before returning, and the caller owns the bitmap.
        /// </summary>
        public static Bitmap DrawFilledRectangle(int x, int y, Brush c)
        {
            Bitmap bmp = new Bitmap(x, y);

            using (Graphics graph = Graphics.FromImage(bmp))
            {
                Rectangle ImageSize = new Rectangle(0, 0, x, y);
                graph.FillRectangle(c, ImageSize);
            }

            return bmp;
        }


        public static void LoadAmbSensorLegend(RibbonPageGroup pg)
        {
            BarButtonItem item;

            // The loop is bounded by the brush array, so the label array must be at least as long
            // or indexing it throws IndexOutOfRangeException.
            for (int i = 0; i < brushAmbSensor.Length; i++)
            {
                item = new BarButtonItem();
                item.Caption = LangManager.TranslatedMessage(labelAmbSensor[i]);
                // Each item gets its own freshly drawn bitmap; none are shared between items.
                item.Glyph = DrawFilledRectangle(16, 16, brushAmbSensor[i]);
                item.RibbonStyle = RibbonItemStyles.SmallWithText;
                // Appends to the existing links without clearing them, so order in the ribbon
                // follows array order.
                pg.ItemLinks.Add(item);
            }
        }

        public static void LoadWaterLegend(RibbonPageGroup pg)
        {
            BarButtonItem item;

            for (int i = 0; i < brushWater.Length; i++)
            {
                // When either flag is set, only index 6 is skipped; for example, with isOnlyWater
                // true the group gets 11 of the 12 entries, and later colours keep their positions
                // in the arrays.
                if ((MyConstant.isOnlyWater || MyConstant.isJalvizaServ)&& i== 6) continue;
                item = new BarButtonItem();
                item.Caption = LangManager.TranslatedMessage(labelWater[i]);
                item.Glyph = DrawFilledRectangle(16, 16, brushWater[i]);
                item.RibbonStyle = RibbonItemStyles.SmallWithText;
                pg.ItemLinks.Add(item);
            }
        }

        /// <summary>
        /// Same pattern over the five "other" entries, with no entries filtered out.
        /// </summary>
        public static void LoadOtherLegend(RibbonPageGroup pg)
        {
            BarButtonItem item;

            for (int i = 0; i < brushOther.Length; i++)
            {
                item = new BarButtonItem();
                item.Caption = LangManager.TranslatedMessage(labelOther[i]);
                item.Glyph = DrawFilledRectangle(16, 16, brushOther[i]);
                item.RibbonStyle = RibbonItemStyles.SmallWithText;
                pg.ItemLinks.Add(item);
            }
        }

        /// <summary>
        /// Adds the three heat-cost-allocator entries, with green, red and dark orange glyphs in
        /// that order.
        /// </summary>
        public static void LoadHeatCostLegend(RibbonPageGroup pg)
        {
            BarButtonItem item;

            for (int i = 0; i < brushHeatCostAlloc.Length; i++)
            {
                item = new BarButtonItem();
                item.Caption = LangManager.TranslatedMessage(labelHeatCostAlloc[i]);
                item.Glyph = DrawFilledRectangle(16, 16, brushHeatCostAlloc[i]);
                item.RibbonStyle = RibbonItemStyles.SmallWithText;
                pg.ItemLinks.Add(item);
            }
        }

        /// <summary>
        /// Adds all seven heat entries; brushHeat and labelHeat must stay equal in length and
        /// order.
        /// </summary>
        public static void LoadHeatLegend(RibbonPageGroup pg)
        {
            BarButtonItem item;

            for (int i = 0; i < brushHeat.Length; i++)
            {
                item = new BarButtonItem();
                item.Caption = LangManager.TranslatedMessage(labelHeat[i]);
                item.Glyph = DrawFilledRectangle(16, 16, brushHeat[i]);
                item.RibbonStyle = RibbonItemStyles.SmallWithText;
                pg.ItemLinks.Add(item);
            }
        }


    }
}
