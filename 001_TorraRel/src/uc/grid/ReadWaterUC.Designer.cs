using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadWaterUC
    {
        /// <summary>
        /// The columns of this panel after the shared ones of ReadGridUC.
        /// </summary>
        private void InitializeComponent()
        {
            this.colActualValue = new GridColumn { Name = "colActualValue", FieldName = "colActualValue", Caption = "Valore attuale", VisibleIndex = 5 };
            this.colInvFlow = new GridColumn { Name = "colInvFlow", FieldName = "colInvFlow", Caption = "Flusso inverso", VisibleIndex = 6 };
            this.colVoltage = new GridColumn { Name = "colVoltage", FieldName = "colVoltage", Caption = "Tensione batteria", VisibleIndex = 7 };
            this.colFrode = new GridColumn { Name = "colFrode", FieldName = "colFrode", Caption = "Frode", VisibleIndex = 8 };
            this.colDataWaterLoss = new GridColumn { Name = "colDataWaterLoss", FieldName = "colDataWaterLoss", Caption = "Data perdita", VisibleIndex = 9 };
            this.colHist1 = new GridColumn { Name = "colHist1", FieldName = "colHist1", Caption = "Storico 1", VisibleIndex = 10 };
            this.colHist2 = new GridColumn { Name = "colHist2", FieldName = "colHist2", Caption = "Storico 2", VisibleIndex = 11 };
            this.colHist3 = new GridColumn { Name = "colHist3", FieldName = "colHist3", Caption = "Storico 3", VisibleIndex = 12 };
            this.colHist4 = new GridColumn { Name = "colHist4", FieldName = "colHist4", Caption = "Storico 4", VisibleIndex = 13 };
            this.colHist5 = new GridColumn { Name = "colHist5", FieldName = "colHist5", Caption = "Storico 5", VisibleIndex = 14 };
            this.colHist6 = new GridColumn { Name = "colHist6", FieldName = "colHist6", Caption = "Storico 6", VisibleIndex = 15 };
            this.colHist7 = new GridColumn { Name = "colHist7", FieldName = "colHist7", Caption = "Storico 7", VisibleIndex = 16 };
            this.colHist8 = new GridColumn { Name = "colHist8", FieldName = "colHist8", Caption = "Storico 8", VisibleIndex = 17 };
            this.colHist9 = new GridColumn { Name = "colHist9", FieldName = "colHist9", Caption = "Storico 9", VisibleIndex = 18 };
            this.colHist10 = new GridColumn { Name = "colHist10", FieldName = "colHist10", Caption = "Storico 10", VisibleIndex = 19 };
            this.colHist11 = new GridColumn { Name = "colHist11", FieldName = "colHist11", Caption = "Storico 11", VisibleIndex = 20 };
            this.colHist12 = new GridColumn { Name = "colHist12", FieldName = "colHist12", Caption = "Storico 12", VisibleIndex = 21 };
            this.colErrQMax = new GridColumn { Name = "colErrQMax", FieldName = "colErrQMax", Caption = "Qmax", VisibleIndex = 22 };
            this.colErrInvFlow = new GridColumn { Name = "colErrInvFlow", FieldName = "colErrInvFlow", Caption = "Allarme flusso inverso", VisibleIndex = 23 };
            this.colErrFrodeMagn = new GridColumn { Name = "colErrFrodeMagn", FieldName = "colErrFrodeMagn", Caption = "Frode magnetica", VisibleIndex = 24 };
            this.colErrFrodeOtt = new GridColumn { Name = "colErrFrodeOtt", FieldName = "colErrFrodeOtt", Caption = "Frode ottica", VisibleIndex = 25 };
            this.colErrRimMod = new GridColumn { Name = "colErrRimMod", FieldName = "colErrRimMod", Caption = "Rimozione modulo", VisibleIndex = 26 };
            this.colErrBatt = new GridColumn { Name = "colErrBatt", FieldName = "colErrBatt", Caption = "Batteria", VisibleIndex = 27 };
            this.colErrWaterLoss = new GridColumn { Name = "colErrWaterLoss", FieldName = "colErrWaterLoss", Caption = "Perdita", VisibleIndex = 28 };
            this.colErrBurst = new GridColumn { Name = "colErrBurst", FieldName = "colErrBurst", Caption = "Rottura", VisibleIndex = 29 };
            this.colErrRevMeter = new GridColumn { Name = "colErrRevMeter", FieldName = "colErrRevMeter", Caption = "Contatore invertito", VisibleIndex = 30 };
            this.colProgressivo = new GridColumn { Name = "colProgressivo", FieldName = "colProgressivo" };
            this.colServizio = new GridColumn { Name = "colServizio", FieldName = "colServizio" };
            this.colCodStacco = new GridColumn { Name = "colCodStacco", FieldName = "colCodStacco" };
            this.colUbicazione = new GridColumn { Name = "colUbicazione", FieldName = "colUbicazione" };
            this.vwReadList.Columns.AddRange(new GridColumn[] {
            this.colActualValue, this.colInvFlow, this.colVoltage, this.colFrode, this.colDataWaterLoss, this.colHist1,
            this.colHist2, this.colHist3, this.colHist4, this.colHist5, this.colHist6, this.colHist7, this.colHist8,
            this.colHist9, this.colHist10, this.colHist11, this.colHist12, this.colErrQMax, this.colErrInvFlow,
            this.colErrFrodeMagn, this.colErrFrodeOtt, this.colErrRimMod, this.colErrBatt, this.colErrWaterLoss,
            this.colErrBurst, this.colErrRevMeter, this.colProgressivo, this.colServizio, this.colCodStacco,
            this.colUbicazione});
        }

        private GridColumn colActualValue;
        private GridColumn colInvFlow;
        private GridColumn colVoltage;
        private GridColumn colFrode;
        private GridColumn colDataWaterLoss;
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
        private GridColumn colErrQMax;
        private GridColumn colErrInvFlow;
        private GridColumn colErrFrodeMagn;
        private GridColumn colErrFrodeOtt;
        private GridColumn colErrRimMod;
        private GridColumn colErrBatt;
        private GridColumn colErrWaterLoss;
        private GridColumn colErrBurst;
        private GridColumn colErrRevMeter;
        private GridColumn colProgressivo;
        private GridColumn colServizio;
        private GridColumn colCodStacco;
        private GridColumn colUbicazione;
    }
}
