using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadHeatCostAllocatorUC
    {
        /// <summary>
        /// The columns of this panel after the shared ones of ReadGridUC.
        /// </summary>
        private void InitializeComponent()
        {
            this.colNumDatagram = new GridColumn { Name = "colNumDatagram", FieldName = "colNumDatagram", Caption = "Pacchetti", VisibleIndex = 5 };
            this.colC = new GridColumn { Name = "colC", FieldName = "colC", Caption = "Unità attuali" };
            this.colStatus = new GridColumn { Name = "colStatus", FieldName = "colStatus", Caption = "Stato" };
            this.colSTO = new GridColumn { Name = "colSTO", FieldName = "colSTO", Caption = "Temp. ambiente" };
            this.colATKATT = new GridColumn { Name = "colATKATT", FieldName = "colATKATT", Caption = "Temp. max" };
            this.colATKATT_Date = new GridColumn { Name = "colATKATT_Date", FieldName = "colATKATT_Date", Caption = "Data temp. max" };
            this.colTT16 = new GridColumn { Name = "colTT16", FieldName = "colTT16", Caption = "TT16" };
            this.colSTOU = new GridColumn { Name = "colSTOU", FieldName = "colSTOU", Caption = "Temp. ambiente periodo prec." };
            this.colSTKU = new GridColumn { Name = "colSTKU", FieldName = "colSTKU", Caption = "Temp. radiatore periodo prec." };
            this.colU = new GridColumn { Name = "colU", FieldName = "colU", Caption = "Unità periodo prec." };
            this.colUTotal = new GridColumn { Name = "colUTotal", FieldName = "colUTotal", Caption = "Unità totali" };
            this.colDateDOP = new GridColumn { Name = "colDateDOP", FieldName = "colDateDOP", Caption = "Data DOP" };
            this.colDateDRZ = new GridColumn { Name = "colDateDRZ", FieldName = "colDateDRZ", Caption = "Data DRZ" };
            this.colUCN_1 = new GridColumn { Name = "colUCN_1", FieldName = "colUCN_1", Caption = "Unità mese 1" };
            this.colUCN_2 = new GridColumn { Name = "colUCN_2", FieldName = "colUCN_2", Caption = "Unità mese 2" };
            this.colUCN_3 = new GridColumn { Name = "colUCN_3", FieldName = "colUCN_3", Caption = "Unità mese 3" };
            this.colUCN_4 = new GridColumn { Name = "colUCN_4", FieldName = "colUCN_4", Caption = "Unità mese 4" };
            this.colUCN_5 = new GridColumn { Name = "colUCN_5", FieldName = "colUCN_5", Caption = "Unità mese 5" };
            this.colUCN_6 = new GridColumn { Name = "colUCN_6", FieldName = "colUCN_6", Caption = "Unità mese 6" };
            this.colUCN_7 = new GridColumn { Name = "colUCN_7", FieldName = "colUCN_7", Caption = "Unità mese 7" };
            this.colUCN_8 = new GridColumn { Name = "colUCN_8", FieldName = "colUCN_8", Caption = "Unità mese 8" };
            this.colUCN_9 = new GridColumn { Name = "colUCN_9", FieldName = "colUCN_9", Caption = "Unità mese 9" };
            this.colUCN_10 = new GridColumn { Name = "colUCN_10", FieldName = "colUCN_10", Caption = "Unità mese 10" };
            this.colUCN_11 = new GridColumn { Name = "colUCN_11", FieldName = "colUCN_11", Caption = "Unità mese 11" };
            this.colUCN_12 = new GridColumn { Name = "colUCN_12", FieldName = "colUCN_12", Caption = "Unità mese 12" };
            this.colSTO_1 = new GridColumn { Name = "colSTO_1", FieldName = "colSTO_1", Caption = "Temp. ambiente mese 1" };
            this.colSTO_2 = new GridColumn { Name = "colSTO_2", FieldName = "colSTO_2", Caption = "Temp. ambiente mese 2" };
            this.colSTO_3 = new GridColumn { Name = "colSTO_3", FieldName = "colSTO_3", Caption = "Temp. ambiente mese 3" };
            this.colSTO_4 = new GridColumn { Name = "colSTO_4", FieldName = "colSTO_4", Caption = "Temp. ambiente mese 4" };
            this.colSTO_5 = new GridColumn { Name = "colSTO_5", FieldName = "colSTO_5", Caption = "Temp. ambiente mese 5" };
            this.colSTO_6 = new GridColumn { Name = "colSTO_6", FieldName = "colSTO_6", Caption = "Temp. ambiente mese 6" };
            this.colSTO_7 = new GridColumn { Name = "colSTO_7", FieldName = "colSTO_7", Caption = "Temp. ambiente mese 7" };
            this.colSTO_8 = new GridColumn { Name = "colSTO_8", FieldName = "colSTO_8", Caption = "Temp. ambiente mese 8" };
            this.colSTO_9 = new GridColumn { Name = "colSTO_9", FieldName = "colSTO_9", Caption = "Temp. ambiente mese 9" };
            this.colSTO_10 = new GridColumn { Name = "colSTO_10", FieldName = "colSTO_10", Caption = "Temp. ambiente mese 10" };
            this.colSTO_11 = new GridColumn { Name = "colSTO_11", FieldName = "colSTO_11", Caption = "Temp. ambiente mese 11" };
            this.colSTO_12 = new GridColumn { Name = "colSTO_12", FieldName = "colSTO_12", Caption = "Temp. ambiente mese 12" };
            this.colUCn = new GridColumn { Name = "colUCn", FieldName = "colUCn", Caption = "Unità n" };
            this.colUCn1 = new GridColumn { Name = "colUCn1", FieldName = "colUCn1", Caption = "Unità n-1" };
            this.colUCn2 = new GridColumn { Name = "colUCn2", FieldName = "colUCn2", Caption = "Unità n-2" };
            this.colSTOn = new GridColumn { Name = "colSTOn", FieldName = "colSTOn", Caption = "Temp. ambiente n" };
            this.colSTOn1 = new GridColumn { Name = "colSTOn1", FieldName = "colSTOn1", Caption = "Temp. ambiente n-1" };
            this.colSTOn2 = new GridColumn { Name = "colSTOn2", FieldName = "colSTOn2", Caption = "Temp. ambiente n-2" };
            this.colPeriodoCalcolo = new GridColumn { Name = "colPeriodoCalcolo", FieldName = "colPeriodoCalcolo", Caption = "Periodo di calcolo" };
            this.colDRZU = new GridColumn { Name = "colDRZU", FieldName = "colDRZU", Caption = "DRZU" };
            this.colATKATTU = new GridColumn { Name = "colATKATTU", FieldName = "colATKATTU", Caption = "Temp. max periodo prec." };
            this.colATKATTU_Date = new GridColumn { Name = "colATKATTU_Date", FieldName = "colATKATTU_Date", Caption = "Data temp. max periodo prec." };
            this.colLTU = new GridColumn { Name = "colLTU", FieldName = "colLTU", Caption = "LTU" };
            this.colTTU16 = new GridColumn { Name = "colTTU16", FieldName = "colTTU16", Caption = "TTU16" };
            this.colTK21 = new GridColumn { Name = "colTK21", FieldName = "colTK21", Caption = "TK21" };
            this.colTK28 = new GridColumn { Name = "colTK28", FieldName = "colTK28", Caption = "TK28" };
            this.colTK35 = new GridColumn { Name = "colTK35", FieldName = "colTK35", Caption = "TK35" };
            this.colHistDatagram = new GridColumn { Name = "colHistDatagram", FieldName = "colHistDatagram" };
            this.colIsCryptHist = new GridColumn { Name = "colIsCryptHist", FieldName = "colIsCryptHist" };
            this.colNumPack = new GridColumn { Name = "colNumPack", FieldName = "colNumPack" };
            this.vwReadList.Columns.AddRange(new GridColumn[] {
            this.colNumDatagram, this.colC, this.colStatus, this.colSTO, this.colATKATT, this.colATKATT_Date,
            this.colTT16, this.colSTOU, this.colSTKU, this.colU, this.colUTotal, this.colDateDOP, this.colDateDRZ,
            this.colUCN_1, this.colUCN_2, this.colUCN_3, this.colUCN_4, this.colUCN_5, this.colUCN_6, this.colUCN_7,
            this.colUCN_8, this.colUCN_9, this.colUCN_10, this.colUCN_11, this.colUCN_12, this.colSTO_1, this.colSTO_2,
            this.colSTO_3, this.colSTO_4, this.colSTO_5, this.colSTO_6, this.colSTO_7, this.colSTO_8, this.colSTO_9,
            this.colSTO_10, this.colSTO_11, this.colSTO_12, this.colUCn, this.colUCn1, this.colUCn2, this.colSTOn,
            this.colSTOn1, this.colSTOn2, this.colPeriodoCalcolo, this.colDRZU, this.colATKATTU, this.colATKATTU_Date,
            this.colLTU, this.colTTU16, this.colTK21, this.colTK28, this.colTK35, this.colHistDatagram,
            this.colIsCryptHist, this.colNumPack});
        }

        private GridColumn colNumDatagram;
        private GridColumn colC;
        private GridColumn colStatus;
        private GridColumn colSTO;
        private GridColumn colATKATT;
        private GridColumn colATKATT_Date;
        private GridColumn colTT16;
        private GridColumn colSTOU;
        private GridColumn colSTKU;
        private GridColumn colU;
        private GridColumn colUTotal;
        private GridColumn colDateDOP;
        private GridColumn colDateDRZ;
        private GridColumn colUCN_1;
        private GridColumn colUCN_2;
        private GridColumn colUCN_3;
        private GridColumn colUCN_4;
        private GridColumn colUCN_5;
        private GridColumn colUCN_6;
        private GridColumn colUCN_7;
        private GridColumn colUCN_8;
        private GridColumn colUCN_9;
        private GridColumn colUCN_10;
        private GridColumn colUCN_11;
        private GridColumn colUCN_12;
        private GridColumn colSTO_1;
        private GridColumn colSTO_2;
        private GridColumn colSTO_3;
        private GridColumn colSTO_4;
        private GridColumn colSTO_5;
        private GridColumn colSTO_6;
        private GridColumn colSTO_7;
        private GridColumn colSTO_8;
        private GridColumn colSTO_9;
        private GridColumn colSTO_10;
        private GridColumn colSTO_11;
        private GridColumn colSTO_12;
        private GridColumn colUCn;
        private GridColumn colUCn1;
        private GridColumn colUCn2;
        private GridColumn colSTOn;
        private GridColumn colSTOn1;
        private GridColumn colSTOn2;
        private GridColumn colPeriodoCalcolo;
        private GridColumn colDRZU;
        private GridColumn colATKATTU;
        private GridColumn colATKATTU_Date;
        private GridColumn colLTU;
        private GridColumn colTTU16;
        private GridColumn colTK21;
        private GridColumn colTK28;
        private GridColumn colTK35;
        private GridColumn colHistDatagram;
        private GridColumn colIsCryptHist;
        private GridColumn colNumPack;
    }
}
