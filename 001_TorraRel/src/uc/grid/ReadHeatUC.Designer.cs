using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadHeatUC
    {
        /// <summary>
        /// The columns of this panel after the shared ones of ReadGridUC.
        /// </summary>
        private void InitializeComponent()
        {
            this.colStatus = new GridColumn { Name = "colStatus", FieldName = "colStatus", Caption = "Stato", VisibleIndex = 5 };
            this.colCal = new GridColumn { Name = "colCal", FieldName = "colCal", Caption = "Calorie", VisibleIndex = 6 };
            this.colUM = new GridColumn { Name = "colUM", FieldName = "colUM", Caption = "UM", VisibleIndex = 7 };
            this.colVol = new GridColumn { Name = "colVol", FieldName = "colVol", Caption = "Volume", VisibleIndex = 8 };
            this.colFlow = new GridColumn { Name = "colFlow", FieldName = "colFlow", Caption = "Portata", VisibleIndex = 9 };
            this.colPower = new GridColumn { Name = "colPower", FieldName = "colPower", Caption = "Potenza", VisibleIndex = 10 };
            this.colTemp = new GridColumn { Name = "colTemp", FieldName = "colTemp", Caption = "Temp. mandata", VisibleIndex = 11 };
            this.colTemp2 = new GridColumn { Name = "colTemp2", FieldName = "colTemp2", Caption = "Temp. ritorno", VisibleIndex = 12 };
            this.colFrigorie = new GridColumn { Name = "colFrigorie", FieldName = "colFrigorie", Caption = "Frigorie", VisibleIndex = 13 };
            this.colVolRaff = new GridColumn { Name = "colVolRaff", FieldName = "colVolRaff", Caption = "Volume raffrescamento", VisibleIndex = 14 };
            this.colVolImp1 = new GridColumn { Name = "colVolImp1", FieldName = "colVolImp1", Caption = "Volume impulsi 1", VisibleIndex = 15 };
            this.colVolImp2 = new GridColumn { Name = "colVolImp2", FieldName = "colVolImp2", Caption = "Volume impulsi 2", VisibleIndex = 16 };
            this.colCalorieMemoryDay = new GridColumn { Name = "colCalorieMemoryDay", FieldName = "colCalorieMemoryDay", Caption = "Calorie giorno di memoria", VisibleIndex = 17 };
            this.colFrigorieMemoryDay = new GridColumn { Name = "colFrigorieMemoryDay", FieldName = "colFrigorieMemoryDay", Caption = "Frigorie giorno di memoria", VisibleIndex = 18 };
            this.colBattVolt = new GridColumn { Name = "colBattVolt", FieldName = "colBattVolt", Caption = "Tensione batteria", VisibleIndex = 19 };
            this.colCal1 = new GridColumn { Name = "colCal1", FieldName = "colCal1", Caption = "Calorie 1", VisibleIndex = 20 };
            this.colCal2 = new GridColumn { Name = "colCal2", FieldName = "colCal2", Caption = "Calorie 2", VisibleIndex = 21 };
            this.colCal3 = new GridColumn { Name = "colCal3", FieldName = "colCal3", Caption = "Calorie 3", VisibleIndex = 22 };
            this.colCal4 = new GridColumn { Name = "colCal4", FieldName = "colCal4", Caption = "Calorie 4", VisibleIndex = 23 };
            this.colCal5 = new GridColumn { Name = "colCal5", FieldName = "colCal5", Caption = "Calorie 5", VisibleIndex = 24 };
            this.colCal6 = new GridColumn { Name = "colCal6", FieldName = "colCal6", Caption = "Calorie 6", VisibleIndex = 25 };
            this.colCal7 = new GridColumn { Name = "colCal7", FieldName = "colCal7", Caption = "Calorie 7", VisibleIndex = 26 };
            this.colCal8 = new GridColumn { Name = "colCal8", FieldName = "colCal8", Caption = "Calorie 8", VisibleIndex = 27 };
            this.colCal9 = new GridColumn { Name = "colCal9", FieldName = "colCal9", Caption = "Calorie 9", VisibleIndex = 28 };
            this.colCal10 = new GridColumn { Name = "colCal10", FieldName = "colCal10", Caption = "Calorie 10", VisibleIndex = 29 };
            this.colCal11 = new GridColumn { Name = "colCal11", FieldName = "colCal11", Caption = "Calorie 11", VisibleIndex = 30 };
            this.colCal12 = new GridColumn { Name = "colCal12", FieldName = "colCal12", Caption = "Calorie 12", VisibleIndex = 31 };
            this.colErrBatt = new GridColumn { Name = "colErrBatt", FieldName = "colErrBatt", Caption = "Batteria", VisibleIndex = 32 };
            this.colErrSensor = new GridColumn { Name = "colErrSensor", FieldName = "colErrSensor", Caption = "Sensore", VisibleIndex = 33 };
            this.colErrFrodeMagn = new GridColumn { Name = "colErrFrodeMagn", FieldName = "colErrFrodeMagn", Caption = "Frode magnetica", VisibleIndex = 34 };
            this.colErrRimMod = new GridColumn { Name = "colErrRimMod", FieldName = "colErrRimMod", Caption = "Rimozione modulo", VisibleIndex = 35 };
            this.vwReadList.Columns.AddRange(new GridColumn[] {
            this.colStatus, this.colCal, this.colUM, this.colVol, this.colFlow, this.colPower, this.colTemp,
            this.colTemp2, this.colFrigorie, this.colVolRaff, this.colVolImp1, this.colVolImp2,
            this.colCalorieMemoryDay, this.colFrigorieMemoryDay, this.colBattVolt, this.colCal1, this.colCal2,
            this.colCal3, this.colCal4, this.colCal5, this.colCal6, this.colCal7, this.colCal8, this.colCal9,
            this.colCal10, this.colCal11, this.colCal12, this.colErrBatt, this.colErrSensor, this.colErrFrodeMagn,
            this.colErrRimMod});
        }

        private GridColumn colStatus;
        private GridColumn colCal;
        private GridColumn colUM;
        private GridColumn colVol;
        private GridColumn colFlow;
        private GridColumn colPower;
        private GridColumn colTemp;
        private GridColumn colTemp2;
        private GridColumn colFrigorie;
        private GridColumn colVolRaff;
        private GridColumn colVolImp1;
        private GridColumn colVolImp2;
        private GridColumn colCalorieMemoryDay;
        private GridColumn colFrigorieMemoryDay;
        private GridColumn colBattVolt;
        private GridColumn colCal1;
        private GridColumn colCal2;
        private GridColumn colCal3;
        private GridColumn colCal4;
        private GridColumn colCal5;
        private GridColumn colCal6;
        private GridColumn colCal7;
        private GridColumn colCal8;
        private GridColumn colCal9;
        private GridColumn colCal10;
        private GridColumn colCal11;
        private GridColumn colCal12;
        private GridColumn colErrBatt;
        private GridColumn colErrSensor;
        private GridColumn colErrFrodeMagn;
        private GridColumn colErrRimMod;
    }
}
