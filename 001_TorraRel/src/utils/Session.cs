namespace TorraRel.utils
{
    /// <summary>
    /// State of the running program: the logged user, the port and programming flags the
    /// communication managers raise for the UI, and the battery figures the configuration panels
    /// estimate battery life from (edited in memory by form/ChangeBattValues).
    /// </summary>
    public static class Session
    {
        public static int id_entity_logged = -1;
        public static string username_logged = "";
        public static MainForm mainForm;

        public static bool programMode = false;
        public static bool comIsOpen = false;

        // Raised by CommunicationManager / IrDAManager, shown and cleared by the UI.
        public static bool showFinishProg = false;
        public static bool showFinishReadIRDA = false;
        public static bool showWrongDevice = false;
        public static bool showWrongUM = false;
        public static bool tx1_1_tx2_2_Ack = false;
        public static string readIRDASerial = "";

        /// <summary>
        /// Device of the generation byte a wrong device answered with, set by
        /// ObtainDeviceFromGeneration.
        /// </summary>
        public static string wrongDeviceName = "";

        /// <summary>
        /// Names the device a generation byte (byte 8 of a radio frame) belongs to, by the same
        /// generations CommunicationManager parses.
        /// </summary>
        public static void ObtainDeviceFromGeneration(byte generation)
        {
            switch (generation)
            {
                case 0x05: wrongDeviceName = "RFM-TX1"; break;
                case 0x13: wrongDeviceName = "RFM-TX1.1 / RFM-TX2.1"; break;
                case 0x15:
                case 0x17: wrongDeviceName = "IWM-TX3"; break;
                case 0x18: wrongDeviceName = "TX5"; break;
                case 0x12:
                case 0x14: wrongDeviceName = "RFM-TXE1.1"; break;
                case 0x0B: wrongDeviceName = "RFM-TXH HydroCal / HydroSplit M3"; break;
                case 0x11: wrongDeviceName = "RFM-TXH HydroSonis M3"; break;
                case 0x06:
                case 0x07:
                case 0x08: wrongDeviceName = "TXH"; break;
                case 0x53:
                case 0x54: wrongDeviceName = "HydroClima RFM"; break;
                case 0x10: wrongDeviceName = "RFM-AMB"; break;
                default: wrongDeviceName = generation.ToString("X2"); break;
            }
        }

        #region Battery figures
        // Starting values are the defaults ChangeBattValues shows: capacity 2.6 Ah, 3% a year
        // self-discharge, 0.1314 Ah a year standby, 32 mA while transmitting, 0.00019047 s a byte.
        public static double capacitaBatteria_wtx1 = 2.6, perditaBatteria_wtx1 = .03, funzionamentoNormale_wtx1 = 0.1314, correnteTrasmissione_wtx1 = .032, tempoTrasmissione_wtx1 = .00019047;
        public static double capacitaBatteria_wtx2 = 2.6, perditaBatteria_wtx2 = .03, funzionamentoNormale_wtx2 = 0.1314, correnteTrasmissione_wtx2 = .032, tempoTrasmissione_wtx2 = .00019047;
        public static double capacitaBatteria_wtx3 = 2.6, perditaBatteria_wtx3 = .03, funzionamentoNormale_wtx3 = 0.1314, correnteTrasmissione_wtx3 = .032, tempoTrasmissione_wtx3 = .00019047;
        public static double capacitaBatteria_wtxe = 2.6, perditaBatteria_wtxe = .03, funzionamentoNormale_wtxe = 0.1314, correnteTrasmissione_wtxe = .032, tempoTrasmissione_wtxe = .00019047;
        public static double capacitaBatteria_wh = 2.6, perditaBatteria_wh = .03, funzionamentoNormale_wh = 0.1314, correnteTrasmissione_wh = .032, tempoTrasmissione_wh = .00019047;
        public static double capacitaBatteria_whC = 2.6, perditaBatteria_whC = .03, funzionamentoNormale_whC = 0.1314, correnteTrasmissione_whC = .032, tempoTrasmissione_whC = .00019047;
        public static double capacitaBatteria_htxe = 2.6, perditaBatteria_htxe = .03, funzionamentoNormale_htxe = 0.1314, correnteTrasmissione_htxe = .032, tempoTrasmissione_htxe = .00019047;
        public static double capacitaBatteria_amb = 2.6, perditaBatteria_amb = .03, funzionamentoNormale_amb = 0.1314, correnteTrasmissione_amb = .032, tempoTrasmissione_amb = .00019047;
        // LoRa radio of the combo meter: mA while transmitting, seconds a transmission.
        public static double correnteTrasmissioneLora_wh = 40, tempoTrasmissioneLora_whC = 1.5;

        // Heat meters: mAh capacity (the panel's own default), consumptions and multiplier as
        // ChangeBattValues shows them (IR + background = the panel's default 2.971).
        public static double capacitaBatteriahHC = 800, IrComunicationHC = .221, BackgorundConsHC = 2.75, TrxBaseConsuptionHC = 83.75, TrxByteConsuptionHC = 1.9, multiplierHC = 1.15;
        public static double capacitaBatteriahHS = 800, IrComunicationHS = .221, BackgorundConsHS = 2.75, TrxBaseConsuptionHS = 83.75, TrxByteConsuptionHS = 1.9, multiplierHS = 1.15;
        public static double capacitaBatteriahHSo = 800, IrComunicationHSo = .221, BackgorundConsHSo = 2.75, TrxBaseConsuptionHSo = 83.75, TrxByteConsuptionHSo = 1.9, multiplierHSo = 1.15;
        public static double capacitaBatteriahtxh = 800, IrComunicationtxh = .221, BackgorundConstxh = 2.75, TrxBaseConsuptiontxh = 83.75, TrxByteConsuptiontxh = 1.9, multipliertxh = 1.15;

        // Heat cost allocators: a 1.2 Ah cell and the leakages ChangeBattValues shows.
        public static double capacitaBatteria_hca1 = 1.2, perditaBatteria_hca1 = .03, funzionamentoNormale_hca1 = 0.1314, perditaCondensatoreMassa_hca1 = 0.009782, LCD_hca1 = 0.016868475, gestioneMisuarazione_hca1 = 0.00902717, dataRKN0_hca1 = 0.000257285;
        public static double capacitaBatteria_hca2 = 1.2, perditaBatteria_hca2 = .03, funzionamentoNormale_hca2 = 0.1314, perditaCondensatoreMassa_hca2 = 0.009782, LCD_hca2 = 0.016868475, gestioneMisuarazione_hca2 = 0.00902717, dataRKN0_hca2 = 0.000257285;
        #endregion
    }
}
