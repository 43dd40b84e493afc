using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadAmbSensorUC
    {
        /// <summary>
        /// The columns of this panel after the shared ones of ReadGridUC.
        /// </summary>
        private void InitializeComponent()
        {
            this.colType = new GridColumn { Name = "colType", FieldName = "colType", Caption = "Tipo", VisibleIndex = 5 };
            this.colActualTemp = new GridColumn { Name = "colActualTemp", FieldName = "colActualTemp", Caption = "Temp. attuale", VisibleIndex = 6 };
            this.colAvgTempLastHour = new GridColumn { Name = "colAvgTempLastHour", FieldName = "colAvgTempLastHour", Caption = "Temp. media ultima ora", VisibleIndex = 7 };
            this.colAvgTempLastDay = new GridColumn { Name = "colAvgTempLastDay", FieldName = "colAvgTempLastDay", Caption = "Temp. media ultimo giorno", VisibleIndex = 8 };
            this.colMinTempLastHour = new GridColumn { Name = "colMinTempLastHour", FieldName = "colMinTempLastHour", Caption = "Temp. min ultima ora", VisibleIndex = 9 };
            this.colMaxTempLastHour = new GridColumn { Name = "colMaxTempLastHour", FieldName = "colMaxTempLastHour", Caption = "Temp. max ultima ora", VisibleIndex = 10 };
            this.colMinTempLastDay = new GridColumn { Name = "colMinTempLastDay", FieldName = "colMinTempLastDay", Caption = "Temp. min ultimo giorno", VisibleIndex = 11 };
            this.colMaxTempLastDay = new GridColumn { Name = "colMaxTempLastDay", FieldName = "colMaxTempLastDay", Caption = "Temp. max ultimo giorno", VisibleIndex = 12 };
            this.colActualHum = new GridColumn { Name = "colActualHum", FieldName = "colActualHum", Caption = "Umidità attuale", VisibleIndex = 13 };
            this.colAvgHumLastHour = new GridColumn { Name = "colAvgHumLastHour", FieldName = "colAvgHumLastHour", Caption = "Umidità media ultima ora", VisibleIndex = 14 };
            this.colAvgHumLastDay = new GridColumn { Name = "colAvgHumLastDay", FieldName = "colAvgHumLastDay", Caption = "Umidità media ultimo giorno", VisibleIndex = 15 };
            this.colMinHumLastHour = new GridColumn { Name = "colMinHumLastHour", FieldName = "colMinHumLastHour", Caption = "Umidità min ultima ora", VisibleIndex = 16 };
            this.colMaxHumLastHour = new GridColumn { Name = "colMaxHumLastHour", FieldName = "colMaxHumLastHour", Caption = "Umidità max ultima ora", VisibleIndex = 17 };
            this.colMinHumLastDay = new GridColumn { Name = "colMinHumLastDay", FieldName = "colMinHumLastDay", Caption = "Umidità min ultimo giorno", VisibleIndex = 18 };
            this.colMaxHumLastDay = new GridColumn { Name = "colMaxHumLastDay", FieldName = "colMaxHumLastDay", Caption = "Umidità max ultimo giorno", VisibleIndex = 19 };
            this.colHist1 = new GridColumn { Name = "colHist1", FieldName = "colHist1", Caption = "Storico 1", VisibleIndex = 20 };
            this.colHist2 = new GridColumn { Name = "colHist2", FieldName = "colHist2", Caption = "Storico 2", VisibleIndex = 21 };
            this.colHist3 = new GridColumn { Name = "colHist3", FieldName = "colHist3", Caption = "Storico 3", VisibleIndex = 22 };
            this.colHist4 = new GridColumn { Name = "colHist4", FieldName = "colHist4", Caption = "Storico 4", VisibleIndex = 23 };
            this.colHist5 = new GridColumn { Name = "colHist5", FieldName = "colHist5", Caption = "Storico 5", VisibleIndex = 24 };
            this.colHist6 = new GridColumn { Name = "colHist6", FieldName = "colHist6", Caption = "Storico 6", VisibleIndex = 25 };
            this.colHist7 = new GridColumn { Name = "colHist7", FieldName = "colHist7", Caption = "Storico 7", VisibleIndex = 26 };
            this.colHist8 = new GridColumn { Name = "colHist8", FieldName = "colHist8", Caption = "Storico 8", VisibleIndex = 27 };
            this.colHist9 = new GridColumn { Name = "colHist9", FieldName = "colHist9", Caption = "Storico 9", VisibleIndex = 28 };
            this.colHist10 = new GridColumn { Name = "colHist10", FieldName = "colHist10", Caption = "Storico 10", VisibleIndex = 29 };
            this.colHist11 = new GridColumn { Name = "colHist11", FieldName = "colHist11", Caption = "Storico 11", VisibleIndex = 30 };
            this.colHist12 = new GridColumn { Name = "colHist12", FieldName = "colHist12", Caption = "Storico 12", VisibleIndex = 31 };
            this.colErrTempExced = new GridColumn { Name = "colErrTempExced", FieldName = "colErrTempExced", Caption = "Temp. superata", VisibleIndex = 32 };
            this.colErrHumExced = new GridColumn { Name = "colErrHumExced", FieldName = "colErrHumExced", Caption = "Umidità superata", VisibleIndex = 33 };
            this.colErrSensor = new GridColumn { Name = "colErrSensor", FieldName = "colErrSensor", Caption = "Sensore", VisibleIndex = 34 };
            this.colErrRimMod = new GridColumn { Name = "colErrRimMod", FieldName = "colErrRimMod", Caption = "Rimozione modulo", VisibleIndex = 35 };
            this.colErrBatt = new GridColumn { Name = "colErrBatt", FieldName = "colErrBatt", Caption = "Batteria", VisibleIndex = 36 };
            this.vwReadList.Columns.AddRange(new GridColumn[] {
            this.colType, this.colActualTemp, this.colAvgTempLastHour, this.colAvgTempLastDay, this.colMinTempLastHour,
            this.colMaxTempLastHour, this.colMinTempLastDay, this.colMaxTempLastDay, this.colActualHum,
            this.colAvgHumLastHour, this.colAvgHumLastDay, this.colMinHumLastHour, this.colMaxHumLastHour,
            this.colMinHumLastDay, this.colMaxHumLastDay, this.colHist1, this.colHist2, this.colHist3, this.colHist4,
            this.colHist5, this.colHist6, this.colHist7, this.colHist8, this.colHist9, this.colHist10, this.colHist11,
            this.colHist12, this.colErrTempExced, this.colErrHumExced, this.colErrSensor, this.colErrRimMod,
            this.colErrBatt});
        }

        private GridColumn colType;
        private GridColumn colActualTemp;
        private GridColumn colAvgTempLastHour;
        private GridColumn colAvgTempLastDay;
        private GridColumn colMinTempLastHour;
        private GridColumn colMaxTempLastHour;
        private GridColumn colMinTempLastDay;
        private GridColumn colMaxTempLastDay;
        private GridColumn colActualHum;
        private GridColumn colAvgHumLastHour;
        private GridColumn colAvgHumLastDay;
        private GridColumn colMinHumLastHour;
        private GridColumn colMaxHumLastHour;
        private GridColumn colMinHumLastDay;
        private GridColumn colMaxHumLastDay;
        private GridColumn colHist1;
        private GridColumn colHist2;
        private GridColumn colHist3;
        private GridColumn colHist4;
        private GridColumn colHist5;
        private GridColumn colHist6;
        private GridColumn colHist7;
        private GridColumn colHist8;
        private GridColumn colHist9;
        private GridColumn colHist10;
        private GridColumn colHist11;
        private GridColumn colHist12;
        private GridColumn colErrTempExced;
        private GridColumn colErrHumExced;
        private GridColumn colErrSensor;
        private GridColumn colErrRimMod;
        private GridColumn colErrBatt;
    }
}
