/*
 * Edits the battery-calculation parameters that Session keeps for each meter type, then asks the
 * ConfigureUC passed to the constructor to recalculate. The caller must call
 * loadMeterValueInForm(type) before the form is used. That call stores the device code in
 * currentdev, fills every text box from the matching Session fields, and, through hidenorm or
 * hideir, sets both the visible rows and the isIr/ishca flags. carica runs from the button or from
 * Return in any box. It uses those flags to choose which boxes to parse, then uses currentdev to
 * choose which Session fields receive the values. The form has three parameter sets: the IR set,
 * the HCA set and the normal set, and the combo device adds two LoRa values to the normal set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using TorraRel.utils;
using TorraRel.uc.main;

namespace TorraRel.form
{
    /// <summary>
    /// Between loadMeterValueInForm and carica, the values exist only as text in the edit boxes;
    /// nothing is copied back to Session until carica parses them successfully.
    /// </summary>
    public class ChangeBattValues : Form
    {

        /// <summary>
        /// Device-type codes matched by both switches. In carica, a code with no case writes
        /// nothing to Session. In loadMeterValueInForm, a code with no case leaves the title label,
        /// the visible rows and the isIr/ishca flags as they were, and puts the built-in defaults
        /// in the boxes.
        /// </summary>
        private const Int32 rgValueTX1_1 = 0xa;
        private const Int32 rgValueTX2_1 = 0xb;
        private const Int32 rgValueTXE = 0xc;
        private const Int32 rgValueIWM_TX3 = 0xd;
        private const Int32 rgValueHYDRODIGIT = 0xe;
        private const Int32 rgValueHydroCal = 0x14;
        private const Int32 rgValueHydroSplit = 0x15;
        private const Int32 rgValueHydroSonis = 0x16;
        private const Int32 rgValueHTXE = 0x17;
        private const Int32 rgValueTXH = 0x18;
        private const Int32 AmbSens = 0x65;
        private const Int32 HCA = 0x66;
        private const Int32 HCA1 = 0x67;
        private const Int32 HCA2 = 0x68;
        /// <summary>
        /// Only this code shows the two LoRa rows, and carica reads the LoRa boxes only for it.
        /// </summary>
        private const Int32 combo = 0x1e453;

        /// <summary>
        /// Set only by hideir. Inside carica's non-IR branch, it picks the four HCA fields over
        /// current and time.
        /// </summary>
        private bool ishca;
        /// <summary>
        /// Set by loadMeterValueInForm. It starts at zero, which matches no case, so calling carica
        /// before a load only parses the boxes and recalculates.
        /// </summary>
        private Int32 currentdev;
        private ConfigureUC configureUC;
        /// <summary>
        /// Set true by hidenorm and false by hideir. carica tests it first, so when it is true
        /// ishca plays no part (hidenorm also clears ishca).
        /// </summary>
        private bool isIr;

        /// <summary>
        /// The stored ConfigureUC receives a recalcBatt call after every successful save.
        /// </summary>
        public ChangeBattValues(ConfigureUC configureUC)
        {
            InitializeComponent();
            this.configureUC = configureUC;

        }

        /// <summary>
        /// Wired to btnCarica in InitializeComponent; it does the same work as pressing Return in a
        /// box.
        /// </summary>
        private void btnCarica_Click(System.Object sender, System.EventArgs e)
        {
            carica();
        }

        /// <summary>
        /// Switches the form to the IR parameter set. lynorm1, the capacity row, is never toggled
        /// by this method or by hideir, so capacity stays visible in every mode.
        /// </summary>
        void hidenorm()
        {
            ishca = false;
            isIr = true;

            lynorm2.Visibility = LayoutVisibility.Never;
            lynorm3.Visibility = LayoutVisibility.Never;
            lynorm4.Visibility = LayoutVisibility.Never;
            lynorm5.Visibility = LayoutVisibility.Never;
            lynorm6.Visibility = LayoutVisibility.Never;
            lynorm7.Visibility = LayoutVisibility.Never;
            lyhca1.Visibility = LayoutVisibility.Never;
            lyhca2.Visibility = LayoutVisibility.Never;
            lyhca3.Visibility = LayoutVisibility.Never;
            lyhca4.Visibility = LayoutVisibility.Never;
            lyhca5.Visibility = LayoutVisibility.Never;

            lyir1.Visibility = LayoutVisibility.Always;
            lyir2.Visibility = LayoutVisibility.Always;
            lyir3.Visibility = LayoutVisibility.Always;
            lyir4.Visibility = LayoutVisibility.Always;
            lyir5.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Hides the IR rows. The battery-loss rows (lynorm2, lynorm3) and the current row
        /// (lynorm5) stay visible for both HCA and normal devices; the flag then swaps the five HCA
        /// rows against the normal-operation, time and "/ 3600" rows.
        /// </summary>
        void hideir(bool ishca)
        {
            this.ishca = ishca;
            isIr = false;


            lyir1.Visibility = LayoutVisibility.Never;
            lyir2.Visibility = LayoutVisibility.Never;
            lyir3.Visibility = LayoutVisibility.Never;
            lyir4.Visibility = LayoutVisibility.Never;
            lyir5.Visibility = LayoutVisibility.Never;


            lynorm2.Visibility = LayoutVisibility.Always;
            lynorm3.Visibility = LayoutVisibility.Always;
            lynorm5.Visibility = LayoutVisibility.Always;


            // The parameter shadows the field, but both hold the same value because the field was
            // assigned above.
            if (ishca)
            {
                lyhca1.Visibility = LayoutVisibility.Always;
                lyhca2.Visibility = LayoutVisibility.Always;
                lyhca3.Visibility = LayoutVisibility.Always;
                lyhca4.Visibility = LayoutVisibility.Always;
                lyhca5.Visibility = LayoutVisibility.Always;

                lynorm4.Visibility = LayoutVisibility.Never;
                lynorm6.Visibility = LayoutVisibility.Never;
                lynorm7.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lyhca1.Visibility = LayoutVisibility.Never;
                lyhca2.Visibility = LayoutVisibility.Never;
                lyhca3.Visibility = LayoutVisibility.Never;
                lyhca4.Visibility = LayoutVisibility.Never;
                lyhca5.Visibility = LayoutVisibility.Never;

                lynorm4.Visibility = LayoutVisibility.Always;
                lynorm6.Visibility = LayoutVisibility.Always;
                lynorm7.Visibility = LayoutVisibility.Always;
            }
        }


        /// <summary>
        /// Reads the boxes that belong to the current mode, writes them into the Session fields for
        /// currentdev, then recalculates. If any box fails to parse, a message is shown and the
        /// method returns before any Session field is written, so a save is all or nothing.
        /// </summary>
        void carica()
        {

            double capacitaBatt = 0;
            double perditaBatt = 0;
            double funNor = 0;
            double correnteTrx = 0;
            double tempTrx = 0;
            double perConMass = 0;
            double LCD = 0;
            double gestMis = 0;
            double RK0 = 0;
            double irCons = 0;
            double backCons = 0;
            double baseCons = 0;
            double byteCons = 0;
            double mul = 0;
            double correnteLora = 0;
            double tempoLora = 0;
            // A dot typed in a box is read as the current culture's decimal separator.
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // The IR branch parses only capacity plus the five IR fields. The other locals stay 0,
            // but the IR device cases never store them.
            if (isIr)
            {
                try
                {
                    // Example: under a culture whose decimal separator is ",", the text "2.6"
                    // becomes "2,6" and parses to 2.6. Under a "." culture, the Replace changes
                    // nothing.
                    capacitaBatt = Convert.ToDouble(txtCalcBatt.Text.Replace(".", separator));
                    irCons = Convert.ToDouble(txtIrCons.Text.Replace(".", separator));
                    backCons = Convert.ToDouble(txtBackCons.Text.Replace(".", separator));
                    baseCons = Convert.ToDouble(txtBaseCons.Text.Replace(".", separator));
                    byteCons = Convert.ToDouble(txtByteCons.Text.Replace(".", separator));
                    mul = Convert.ToDouble(txtMul.Text.Replace(".", separator));

                }
                catch (Exception ex)
                {
                    // Any exception from any conversion in this block ends up here, for example an
                    // empty box or text that is not a number.
                    MessageBox.Show("Inserire numeri validi");
                    return;
                }

            }
            else
            {
                try
                {
                    // These three fields are shared by the HCA and normal sets. For HCA devices,
                    // txtNormFunz is parsed even though its row is hidden, so it keeps the value
                    // loaded into it.
                    capacitaBatt = Convert.ToDouble(txtCalcBatt.Text.Replace(".", separator));
                    perditaBatt = Convert.ToDouble(txtPerBatt.Text.Replace(".", separator));
                    funNor = Convert.ToDouble(txtNormFunz.Text.Replace(".", separator));
                    if (ishca)
                    {
                        // The HCA-only fields are parsed without the dot replacement, so
                        // they must be typed with the current culture's own decimal separator.
                        perConMass = Convert.ToDouble(txtPerConMass.Text);
                        LCD = Convert.ToDouble(txtLCD.Text);
                        gestMis = Convert.ToDouble(txtGestMis.Text);
                        RK0 = Convert.ToDouble(txtRK0.Text);
                    }
                    else
                    {
                        // Read only for non-HCA devices. For HCA devices, correnteTrx and tempTrx
                        // stay 0, and the HCA cases do not store them.
                        correnteTrx = Convert.ToDouble(txtCorrTrx.Text.Replace(".", separator));
                        tempTrx = Convert.ToDouble(txtTempTrx.Text.Replace(".", separator));
                    }
                    // This check runs only in the non-IR branch. The combo type is always loaded
                    // through hideir(false), so its LoRa boxes are parsed together with the normal
                    // fields.
                    if (currentdev == combo)
                    {
                        correnteLora = Convert.ToDouble(txtCorrTrxCombo.Text);
                        tempoLora = Convert.ToDouble(txtTempTrxCombo.Text);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Inserire numeri validi");
                    return;
                }
            }

            // Each case copies the parsed locals into that device's own Session fields. IR-set
            // devices receive six values, normal devices five, HCA devices seven, and combo seven.
            switch (currentdev)
            {
                // This case shows the normal set; TX2.1, TXE, TX3, Hydrodigit, heat TXE and the
                // ambient sensor store the same five values into their own fields.
                case rgValueTX1_1:
                    {

                        Session.capacitaBatteria_wtx1 = capacitaBatt;
                        Session.perditaBatteria_wtx1 = perditaBatt;
                        Session.funzionamentoNormale_wtx1 = funNor;
                        Session.correnteTrasmissione_wtx1 = correnteTrx;
                        Session.tempoTrasmissione_wtx1 = tempTrx;
                        break;
                    }

                case rgValueTX2_1:
                    {
                        Session.capacitaBatteria_wtx2 = capacitaBatt;
                        Session.perditaBatteria_wtx2 = perditaBatt;
                        Session.funzionamentoNormale_wtx2 = funNor;
                        Session.correnteTrasmissione_wtx2 = correnteTrx;
                        Session.tempoTrasmissione_wtx2 = tempTrx;


                        break;
                    }

                case rgValueTXE:
                    {
                        Session.capacitaBatteria_wtxe = capacitaBatt;
                        Session.perditaBatteria_wtxe = perditaBatt;
                        Session.funzionamentoNormale_wtxe = funNor;
                        Session.correnteTrasmissione_wtxe = correnteTrx;
                        Session.tempoTrasmissione_wtxe = tempTrx;

                        break;
                    }

                case rgValueIWM_TX3:
                    {
                        Session.capacitaBatteria_wtx3 = capacitaBatt;
                        Session.perditaBatteria_wtx3 = perditaBatt;
                        Session.funzionamentoNormale_wtx3 = funNor;
                        Session.correnteTrasmissione_wtx3 = correnteTrx;
                        Session.tempoTrasmissione_wtx3 = tempTrx;

                        break;
                    }

                case rgValueHYDRODIGIT:
                    {

                        Session.capacitaBatteria_wh = capacitaBatt;
                        Session.perditaBatteria_wh = perditaBatt;
                        Session.funzionamentoNormale_wh = funNor;
                        Session.correnteTrasmissione_wh = correnteTrx;
                        Session.tempoTrasmissione_wh = tempTrx;


                        break;
                    }
                case combo:
                    {
                        // Combo stores the five normal values into its own fields, then adds the
                        // two LoRa values.
                        Session.capacitaBatteria_whC = capacitaBatt;
                        Session.perditaBatteria_whC = perditaBatt;
                        Session.funzionamentoNormale_whC = funNor;
                        Session.correnteTrasmissione_whC = correnteTrx;
                        Session.tempoTrasmissione_whC = tempTrx;
                        // The two LoRa values are read only for this device type, inside the try
                        // above and without the dot replacement, so they must be typed in the
                        // current culture's format.
                        Session.correnteTrasmissioneLora_wh = correnteLora;
                        Session.tempoTrasmissioneLora_whC = tempoLora;
                        break;
                    }
                // This case shows the IR set: capacity plus IR, base, byte, background and
                // multiplier values. HydroSplit, HydroSonis and TXH store the same six.
                case rgValueHydroCal:
                    {

                        Session.capacitaBatteriahHC = capacitaBatt;
                        Session.IrComunicationHC = irCons;
                        Session.TrxBaseConsuptionHC = baseCons;
                        Session.TrxByteConsuptionHC = byteCons;
                        Session.BackgorundConsHC = backCons;
                        Session.multiplierHC = mul;
                        break;
                    }

                case rgValueHydroSplit:
                    {
                        Session.capacitaBatteriahHS = capacitaBatt;
                        Session.IrComunicationHS = irCons;
                        Session.TrxBaseConsuptionHS = baseCons;
                        Session.TrxByteConsuptionHS = byteCons;
                        Session.BackgorundConsHS = backCons;
                        Session.multiplierHS = mul;

                        break;
                    }

                case rgValueHydroSonis:
                    {
                        Session.capacitaBatteriahHSo = capacitaBatt;
                        Session.IrComunicationHSo = irCons;
                        Session.TrxBaseConsuptionHSo = baseCons;
                        Session.TrxByteConsuptionHSo = byteCons;
                        Session.BackgorundConsHSo = backCons;
                        Session.multiplierHSo = mul;

                        break;
                    }

                case rgValueHTXE:
                    {
                        Session.capacitaBatteria_htxe = capacitaBatt;
                        Session.perditaBatteria_htxe = perditaBatt;
                        Session.funzionamentoNormale_htxe = funNor;
                        Session.correnteTrasmissione_htxe = correnteTrx;
                        Session.tempoTrasmissione_htxe = tempTrx;

                        break;
                    }

                case rgValueTXH:
                    {
                        Session.capacitaBatteriahtxh = capacitaBatt;
                        Session.IrComunicationtxh = irCons;
                        Session.TrxBaseConsuptiontxh = baseCons;
                        Session.TrxByteConsuptiontxh = byteCons;
                        Session.BackgorundConstxh = backCons;
                        Session.multipliertxh = mul;

                        break;
                    }

                case AmbSens:
                    {
                        Session.capacitaBatteria_amb = capacitaBatt;
                        Session.perditaBatteria_amb = perditaBatt;
                        Session.funzionamentoNormale_amb = funNor;
                        Session.correnteTrasmissione_amb = correnteTrx;
                        Session.tempoTrasmissione_amb = tempTrx;


                        break;
                    }



                // HCA devices store loss-related and measurement values but no transmission
                // current or time.
                case HCA1:
                    {
                        Session.capacitaBatteria_hca1 = capacitaBatt;
                        Session.perditaBatteria_hca1 = perditaBatt;
                        Session.funzionamentoNormale_hca1 = funNor;
                        Session.perditaCondensatoreMassa_hca1 = perConMass;
                        Session.LCD_hca1 = LCD;
                        Session.gestioneMisuarazione_hca1 = gestMis;
                        Session.dataRKN0_hca1 = RK0;


                        break;
                    }


                case HCA2:
                    {
                        Session.capacitaBatteria_hca2 = capacitaBatt;
                        Session.perditaBatteria_hca2 = perditaBatt;
                        Session.funzionamentoNormale_hca2 = funNor;
                        Session.perditaCondensatoreMassa_hca2 = perConMass;
                        Session.LCD_hca2 = LCD;
                        Session.gestioneMisuarazione_hca2 = gestMis;
                        Session.dataRKN0_hca2 = RK0;
                        break;
                    }
            }

            // Runs after every successful parse, even when currentdev matched no case and nothing
            // was stored.
            configureUC.recalcBatt();

        }

        /// <summary>
        /// Call this before showing the form or calling carica. currentdev is set first, so a later
        /// carica stores into the same device's fields. The literal defaults survive only when type
        /// matches no case; otherwise each field the case reads is replaced from Session.
        /// </summary>
        public void loadMeterValueInForm(Int32 type)
        {

            currentdev = type;
            double capacitaBatt = 2.6;
            double perditaBatt = .03;
            double funNor = 0.1314;
            double correnteTrx = .032;
            double tempTrx = .00019047;
            double perConMass = 0.009782;
            double LCD = 0.016868475;
            double gestMis = 0.00902717;
            double RK0 = 0.000257285;
            double irCons = .221;
            double backCons = 2.75;
            double baseCons = 83.75;
            double byteCons = 1.9;
            double mul = 1.15;


            // The combo rows are toggled before the switch, so a type that matches no case still
            // hides them. layoutControlItem2 holds the "/ 3600" label next to the LoRa time box.
            if (currentdev == combo)
            {
                lynorm8Combo.Visibility = LayoutVisibility.Always;
                lynorm9Combo.Visibility = LayoutVisibility.Always;
                layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lynorm8Combo.Visibility = LayoutVisibility.Never;
                lynorm9Combo.Visibility = LayoutVisibility.Never;
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }


            switch (type)
            {
                case rgValueTX1_1:
                    {
                        // The title label is the only place the device name appears. It is set
                        // only inside a case, so an unmatched type leaves the previous title.
                        lblDisp.Text = "Acqua TX1.1";

                        capacitaBatt = Session.capacitaBatteria_wtx1;
                        perditaBatt = Session.perditaBatteria_wtx1;
                        funNor = Session.funzionamentoNormale_wtx1;
                        correnteTrx = Session.correnteTrasmissione_wtx1;
                        tempTrx = Session.tempoTrasmissione_wtx1;
                        // hideir(false) puts the form in normal mode; carica then parses current
                        // and time instead of the HCA fields.
                        hideir(false);
                        break;
                    }

                case rgValueTX2_1:
                    {
                        lblDisp.Text = "Acqua TX2.1";

                        capacitaBatt = Session.capacitaBatteria_wtx2;
                        perditaBatt = Session.perditaBatteria_wtx2;
                        funNor = Session.funzionamentoNormale_wtx2;
                        correnteTrx = Session.correnteTrasmissione_wtx2;
                        tempTrx = Session.tempoTrasmissione_wtx2;
                        hideir(false);

                        break;
                    }

                case rgValueTXE:
                    {
                        lblDisp.Text = "Acqua/Altro TXE";
                        capacitaBatt = Session.capacitaBatteria_wtxe;
                        perditaBatt = Session.perditaBatteria_wtxe;
                        funNor = Session.funzionamentoNormale_wtxe;
                        correnteTrx = Session.correnteTrasmissione_wtxe;
                        tempTrx = Session.tempoTrasmissione_wtxe;
                        hideir(false);

                        break;
                    }

                case rgValueIWM_TX3:
                    {
                        lblDisp.Text = "Acqua TX3";
                        capacitaBatt = Session.capacitaBatteria_wtx3;
                        perditaBatt = Session.perditaBatteria_wtx3;
                        funNor = Session.funzionamentoNormale_wtx3;
                        correnteTrx = Session.correnteTrasmissione_wtx3;
                        tempTrx = Session.tempoTrasmissione_wtx3;
                        hideir(false);

                        break;
                    }

                case rgValueHYDRODIGIT:
                    {
                        lblDisp.Text = "Acqua Hydrodigit";

                        capacitaBatt = Session.capacitaBatteria_wh;
                        perditaBatt = Session.perditaBatteria_wh;
                        funNor = Session.funzionamentoNormale_wh;
                        correnteTrx = Session.correnteTrasmissione_wh;
                        tempTrx = Session.tempoTrasmissione_wh;
                        hideir(false);
                        break;
                    }

                case rgValueHydroCal:
                    {
                        lblDisp.Text = "Calore Hydrocal";
                        capacitaBatt = Session.capacitaBatteriahHC;
                        irCons = Session.IrComunicationHC;
                        backCons = Session.BackgorundConsHC;
                        baseCons = Session.TrxBaseConsuptionHC;
                        byteCons = Session.TrxByteConsuptionHC;
                        mul = Session.multiplierHC;
                        // The IR-set devices (HydroCal, HydroSplit, HydroSonis, TXH) call
                        // hidenorm, which switches carica to the IR branch.
                        hidenorm();
                        break;
                    }

                case rgValueHydroSplit:
                    {
                        lblDisp.Text = "Calore Hydrosplt";
                        capacitaBatt = Session.capacitaBatteriahHS;
                        irCons = Session.IrComunicationHS;
                        backCons = Session.BackgorundConsHS;
                        baseCons = Session.TrxBaseConsuptionHS;
                        byteCons = Session.TrxByteConsuptionHS;
                        mul = Session.multiplierHS;
                        hidenorm();
                        break;
                    }

                case rgValueHydroSonis:
                    {

                        lblDisp.Text = "Calore Hydrosonis";
                        capacitaBatt = Session.capacitaBatteriahHSo;
                        irCons = Session.IrComunicationHSo;
                        backCons = Session.BackgorundConsHSo;
                        baseCons = Session.TrxBaseConsuptionHSo;
                        byteCons = Session.TrxByteConsuptionHSo;
                        mul = Session.multiplierHSo;
                        hidenorm();
                        break;
                    }

                case rgValueHTXE:
                    {

                        lblDisp.Text = "Calore TXE";
                        capacitaBatt = Session.capacitaBatteria_htxe;
                        perditaBatt = Session.perditaBatteria_htxe;
                        funNor = Session.funzionamentoNormale_htxe;
                        correnteTrx = Session.correnteTrasmissione_htxe;
                        tempTrx = Session.tempoTrasmissione_htxe;
                        hideir(false);
                        break;
                    }

                case rgValueTXH:
                    {

                        lblDisp.Text = "Calore TXH";
                        capacitaBatt = Session.capacitaBatteriahtxh;
                        irCons = Session.IrComunicationtxh;
                        backCons = Session.BackgorundConstxh;
                        baseCons = Session.TrxBaseConsuptiontxh;
                        byteCons = Session.TrxByteConsuptiontxh;
                        mul = Session.multipliertxh;
                        hidenorm();
                        break;
                    }

                case AmbSens:
                    {
                        lblDisp.Text = "Sensore Ambiente";
                        capacitaBatt = Session.capacitaBatteria_amb;
                        perditaBatt = Session.perditaBatteria_amb;
                        funNor = Session.funzionamentoNormale_amb;
                        correnteTrx = Session.correnteTrasmissione_amb;
                        tempTrx = Session.tempoTrasmissione_amb;
                        hideir(false);
                        break;
                    }



                case HCA1:
                    {
                        lblDisp.Text = "HCA RFM";
                        capacitaBatt = Session.capacitaBatteria_hca1;
                        perditaBatt = Session.perditaBatteria_hca1;
                        funNor = Session.funzionamentoNormale_hca1;
                        perConMass = Session.perditaCondensatoreMassa_hca1;
                        LCD = Session.LCD_hca1;
                        gestMis = Session.gestioneMisuarazione_hca1;
                        RK0 = Session.dataRKN0_hca1;
                        // hideir(true) is what makes carica read the four HCA boxes; HCA1 and HCA2
                        // are the only types that pass true.
                        hideir(true);
                        break;
                    }


                case HCA2:
                    {
                        lblDisp.Text = "HCA EXT";
                        capacitaBatt = Session.capacitaBatteria_hca2;
                        perditaBatt = Session.perditaBatteria_hca2;
                        funNor = Session.funzionamentoNormale_hca2;
                        perConMass = Session.perditaCondensatoreMassa_hca2;
                        LCD = Session.LCD_hca2;
                        gestMis = Session.gestioneMisuarazione_hca2;
                        RK0 = Session.dataRKN0_hca2;
                        hideir(true);
                        break;
                    }
                case combo:
                    {
                        lblDisp.Text = "Acqua Hydrodigit COMBO";
                        capacitaBatt = Session.capacitaBatteria_whC;
                        perditaBatt = Session.perditaBatteria_whC;
                        funNor = Session.funzionamentoNormale_whC;
                        correnteTrx = Session.correnteTrasmissione_whC;
                        tempTrx = Session.tempoTrasmissione_whC;
                        // The LoRa boxes are filled only for combo. For other types they keep
                        // their earlier text, but those rows are hidden and carica does not read
                        // them.
                        txtCorrTrxCombo.Text = Session.correnteTrasmissioneLora_wh.ToString();
                        txtTempTrxCombo.Text = Session.tempoTrasmissioneLora_whC.ToString();
                        hideir(false);
                        break;
                    }

            }

            // All fourteen boxes are written whatever the mode, so hidden boxes always hold a
            // parsable number. ToString uses the current culture, so the text round-trips through
            // carica: 0.032 shows as "0,032" under a "," culture, the Replace finds no dot, and
            // the text parses back to 0.032.
            txtCalcBatt.Text = (capacitaBatt).ToString();
            txtPerBatt.Text = (perditaBatt).ToString();
            txtNormFunz.Text = (funNor).ToString();
            txtCorrTrx.Text = (correnteTrx).ToString();
            txtTempTrx.Text = (tempTrx).ToString();
            txtPerConMass.Text = (perConMass).ToString();
            txtLCD.Text = (LCD).ToString();
            txtGestMis.Text = (gestMis).ToString();
            txtRK0.Text = (RK0).ToString();
            txtIrCons.Text = (irCons).ToString();
            txtBackCons.Text = (backCons).ToString();
            txtBaseCons.Text = (baseCons).ToString();
            txtByteCons.Text = (byteCons).ToString();
            txtMul.Text = (mul).ToString();




        }

        /// <summary>
        /// Every text box in InitializeComponent routes its KeyDown here, so Return in any field
        /// saves exactly as the Carica button does. Other keys are ignored.
        /// </summary>
        private void txtCalcBatt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                carica();
            }
        }

        #region winform
        /// <summary>
        /// Disposes the designer container when it exists; base.Dispose then releases the form and
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout control and its rows, named by group: lynorm for the normal set, lyir
        /// for the IR set, lyhca for HCA, plus the two combo rows. Most edit boxes use the numeric
        /// mask "n"; txtCorrTrx and txtCorrTrxCombo are set up without a mask. Three "/ 3600"
        /// labels sit beside the transmission-time, LoRa-time and RK0 boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCarica = new DevExpress.XtraEditors.SimpleButton();
            this.txtCalcBatt = new DevExpress.XtraEditors.TextEdit();
            this.lblDisp = new DevExpress.XtraEditors.LabelControl();
            this.txtPerBatt = new DevExpress.XtraEditors.TextEdit();
            this.txtNormFunz = new DevExpress.XtraEditors.TextEdit();
            this.txtCorrTrx = new DevExpress.XtraEditors.TextEdit();
            this.txtTempTrx = new DevExpress.XtraEditors.TextEdit();
            this.txtIrCons = new DevExpress.XtraEditors.TextEdit();
            this.txtBackCons = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseCons = new DevExpress.XtraEditors.TextEdit();
            this.txtByteCons = new DevExpress.XtraEditors.TextEdit();
            this.txtMul = new DevExpress.XtraEditors.TextEdit();
            this.txtPerConMass = new DevExpress.XtraEditors.TextEdit();
            this.txtLCD = new DevExpress.XtraEditors.TextEdit();
            this.txtGestMis = new DevExpress.XtraEditors.TextEdit();
            this.txtRK0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lynorm7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyir1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyir2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyir3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyir4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyir5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyhca1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyhca2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyhca3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyhca4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyhca5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTempTrxCombo = new DevExpress.XtraEditors.TextEdit();
            this.lynorm8Combo = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCorrTrxCombo = new DevExpress.XtraEditors.TextEdit();
            this.lynorm9Combo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalcBatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerBatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormFunz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrTrx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempTrx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrCons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackCons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseCons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtByteCons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerConMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGestMis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRK0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempTrxCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm8Combo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrTrxCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm9Combo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnCarica);
            this.layoutControl1.Controls.Add(this.txtCalcBatt);
            this.layoutControl1.Controls.Add(this.lblDisp);
            this.layoutControl1.Controls.Add(this.txtPerBatt);
            this.layoutControl1.Controls.Add(this.txtNormFunz);
            this.layoutControl1.Controls.Add(this.txtCorrTrx);
            this.layoutControl1.Controls.Add(this.txtTempTrx);
            this.layoutControl1.Controls.Add(this.txtIrCons);
            this.layoutControl1.Controls.Add(this.txtBackCons);
            this.layoutControl1.Controls.Add(this.txtBaseCons);
            this.layoutControl1.Controls.Add(this.txtByteCons);
            this.layoutControl1.Controls.Add(this.txtMul);
            this.layoutControl1.Controls.Add(this.txtPerConMass);
            this.layoutControl1.Controls.Add(this.txtLCD);
            this.layoutControl1.Controls.Add(this.txtGestMis);
            this.layoutControl1.Controls.Add(this.txtRK0);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.txtTempTrxCombo);
            this.layoutControl1.Controls.Add(this.txtCorrTrxCombo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(367, 244);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(216, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(122, 20);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "* Capacità batteria";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(254, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 20);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "/ 3600";
            // 
            // btnCarica
            // 
            this.btnCarica.Location = new System.Drawing.Point(288, 416);
            this.btnCarica.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnCarica.Name = "btnCarica";
            this.btnCarica.Size = new System.Drawing.Size(50, 22);
            this.btnCarica.StyleController = this.layoutControl1;
            this.btnCarica.TabIndex = 6;
            this.btnCarica.Text = "Carica";
            this.btnCarica.Click += new System.EventHandler(this.btnCarica_Click);
            // 
            // txtCalcBatt
            // 
            this.txtCalcBatt.Location = new System.Drawing.Point(162, 32);
            this.txtCalcBatt.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtCalcBatt.Name = "txtCalcBatt";
            this.txtCalcBatt.Properties.Mask.EditMask = "n";
            this.txtCalcBatt.Size = new System.Drawing.Size(88, 20);
            this.txtCalcBatt.StyleController = this.layoutControl1;
            this.txtCalcBatt.TabIndex = 5;
            this.txtCalcBatt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // lblDisp
            // 
            this.lblDisp.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDisp.Appearance.Options.UseFont = true;
            this.lblDisp.Location = new System.Drawing.Point(12, 12);
            this.lblDisp.Name = "lblDisp";
            this.lblDisp.Size = new System.Drawing.Size(85, 16);
            this.lblDisp.StyleController = this.layoutControl1;
            this.lblDisp.TabIndex = 4;
            this.lblDisp.Text = "labelControl1";
            // 
            // txtPerBatt
            // 
            this.txtPerBatt.Location = new System.Drawing.Point(162, 56);
            this.txtPerBatt.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtPerBatt.Name = "txtPerBatt";
            this.txtPerBatt.Properties.Mask.EditMask = "n";
            this.txtPerBatt.Size = new System.Drawing.Size(50, 20);
            this.txtPerBatt.StyleController = this.layoutControl1;
            this.txtPerBatt.TabIndex = 5;
            this.txtPerBatt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtNormFunz
            // 
            this.txtNormFunz.Location = new System.Drawing.Point(162, 80);
            this.txtNormFunz.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtNormFunz.Name = "txtNormFunz";
            this.txtNormFunz.Properties.Mask.EditMask = "n";
            this.txtNormFunz.Size = new System.Drawing.Size(88, 20);
            this.txtNormFunz.StyleController = this.layoutControl1;
            this.txtNormFunz.TabIndex = 5;
            this.txtNormFunz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtCorrTrx
            // 
            this.txtCorrTrx.Location = new System.Drawing.Point(162, 104);
            this.txtCorrTrx.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtCorrTrx.Name = "txtCorrTrx";
            this.txtCorrTrx.Size = new System.Drawing.Size(88, 20);
            this.txtCorrTrx.StyleController = this.layoutControl1;
            this.txtCorrTrx.TabIndex = 5;
            this.txtCorrTrx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtTempTrx
            // 
            this.txtTempTrx.Location = new System.Drawing.Point(162, 128);
            this.txtTempTrx.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtTempTrx.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtTempTrx.Name = "txtTempTrx";
            this.txtTempTrx.Properties.Mask.EditMask = "n";
            this.txtTempTrx.Size = new System.Drawing.Size(88, 20);
            this.txtTempTrx.StyleController = this.layoutControl1;
            this.txtTempTrx.TabIndex = 5;
            this.txtTempTrx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtIrCons
            // 
            this.txtIrCons.Location = new System.Drawing.Point(162, 200);
            this.txtIrCons.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtIrCons.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtIrCons.Name = "txtIrCons";
            this.txtIrCons.Properties.Mask.EditMask = "n";
            this.txtIrCons.Size = new System.Drawing.Size(88, 20);
            this.txtIrCons.StyleController = this.layoutControl1;
            this.txtIrCons.TabIndex = 5;
            this.txtIrCons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtBackCons
            // 
            this.txtBackCons.Location = new System.Drawing.Point(162, 224);
            this.txtBackCons.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtBackCons.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtBackCons.Name = "txtBackCons";
            this.txtBackCons.Properties.Mask.EditMask = "n";
            this.txtBackCons.Size = new System.Drawing.Size(88, 20);
            this.txtBackCons.StyleController = this.layoutControl1;
            this.txtBackCons.TabIndex = 5;
            this.txtBackCons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtBaseCons
            // 
            this.txtBaseCons.Location = new System.Drawing.Point(162, 248);
            this.txtBaseCons.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtBaseCons.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtBaseCons.Name = "txtBaseCons";
            this.txtBaseCons.Properties.Mask.EditMask = "n";
            this.txtBaseCons.Size = new System.Drawing.Size(88, 20);
            this.txtBaseCons.StyleController = this.layoutControl1;
            this.txtBaseCons.TabIndex = 5;
            this.txtBaseCons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtByteCons
            // 
            this.txtByteCons.Location = new System.Drawing.Point(162, 272);
            this.txtByteCons.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtByteCons.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtByteCons.Name = "txtByteCons";
            this.txtByteCons.Properties.Mask.EditMask = "n";
            this.txtByteCons.Size = new System.Drawing.Size(88, 20);
            this.txtByteCons.StyleController = this.layoutControl1;
            this.txtByteCons.TabIndex = 5;
            this.txtByteCons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtMul
            // 
            this.txtMul.Location = new System.Drawing.Point(162, 296);
            this.txtMul.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtMul.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtMul.Name = "txtMul";
            this.txtMul.Properties.Mask.EditMask = "n";
            this.txtMul.Size = new System.Drawing.Size(88, 20);
            this.txtMul.StyleController = this.layoutControl1;
            this.txtMul.TabIndex = 5;
            this.txtMul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtPerConMass
            // 
            this.txtPerConMass.Location = new System.Drawing.Point(162, 320);
            this.txtPerConMass.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtPerConMass.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtPerConMass.Name = "txtPerConMass";
            this.txtPerConMass.Properties.Mask.EditMask = "n";
            this.txtPerConMass.Size = new System.Drawing.Size(88, 20);
            this.txtPerConMass.StyleController = this.layoutControl1;
            this.txtPerConMass.TabIndex = 5;
            this.txtPerConMass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtLCD
            // 
            this.txtLCD.Location = new System.Drawing.Point(162, 344);
            this.txtLCD.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtLCD.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtLCD.Name = "txtLCD";
            this.txtLCD.Properties.Mask.EditMask = "n";
            this.txtLCD.Size = new System.Drawing.Size(88, 20);
            this.txtLCD.StyleController = this.layoutControl1;
            this.txtLCD.TabIndex = 5;
            this.txtLCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtGestMis
            // 
            this.txtGestMis.Location = new System.Drawing.Point(162, 368);
            this.txtGestMis.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtGestMis.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtGestMis.Name = "txtGestMis";
            this.txtGestMis.Properties.Mask.EditMask = "n";
            this.txtGestMis.Size = new System.Drawing.Size(88, 20);
            this.txtGestMis.StyleController = this.layoutControl1;
            this.txtGestMis.TabIndex = 5;
            this.txtGestMis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // txtRK0
            // 
            this.txtRK0.Location = new System.Drawing.Point(162, 392);
            this.txtRK0.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtRK0.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtRK0.Name = "txtRK0";
            this.txtRK0.Properties.Mask.EditMask = "n";
            this.txtRK0.Size = new System.Drawing.Size(88, 20);
            this.txtRK0.StyleController = this.layoutControl1;
            this.txtRK0.TabIndex = 5;
            this.txtRK0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(254, 392);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 20);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "/ 3600";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lynorm1,
            this.lynorm2,
            this.lynorm4,
            this.lynorm5,
            this.lynorm6,
            this.lynorm3,
            this.lynorm7,
            this.lyir1,
            this.lyir2,
            this.lyir3,
            this.lyir4,
            this.lyir5,
            this.lyhca1,
            this.lyhca2,
            this.lyhca3,
            this.lyhca4,
            this.lyhca5,
            this.layoutControlItem7,
            this.lynorm8Combo,
            this.layoutControlItem2,
            this.lynorm9Combo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(350, 450);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblDisp;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(330, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lynorm1
            // 
            this.lynorm1.Control = this.txtCalcBatt;
            this.lynorm1.Location = new System.Drawing.Point(0, 20);
            this.lynorm1.Name = "lynorm1";
            this.lynorm1.Size = new System.Drawing.Size(330, 24);
            this.lynorm1.Text = "Capacità batteria =";
            this.lynorm1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lynorm2
            // 
            this.lynorm2.Control = this.txtPerBatt;
            this.lynorm2.CustomizationFormText = "layoutControlItem2";
            this.lynorm2.Location = new System.Drawing.Point(0, 44);
            this.lynorm2.Name = "lynorm2";
            this.lynorm2.Size = new System.Drawing.Size(204, 24);
            this.lynorm2.Text = "Perdita batteria = ";
            this.lynorm2.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lynorm4
            // 
            this.lynorm4.Control = this.txtNormFunz;
            this.lynorm4.CustomizationFormText = "layoutControlItem2";
            this.lynorm4.Location = new System.Drawing.Point(0, 68);
            this.lynorm4.Name = "lynorm4";
            this.lynorm4.Size = new System.Drawing.Size(330, 24);
            this.lynorm4.Text = "Funzionamento normale =";
            this.lynorm4.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lynorm5
            // 
            this.lynorm5.Control = this.txtCorrTrx;
            this.lynorm5.CustomizationFormText = "layoutControlItem2";
            this.lynorm5.Location = new System.Drawing.Point(0, 92);
            this.lynorm5.Name = "lynorm5";
            this.lynorm5.Size = new System.Drawing.Size(330, 24);
            this.lynorm5.Text = "Corrente trasmissione =";
            this.lynorm5.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lynorm6
            // 
            this.lynorm6.Control = this.txtTempTrx;
            this.lynorm6.CustomizationFormText = "layoutControlItem2";
            this.lynorm6.Location = new System.Drawing.Point(0, 116);
            this.lynorm6.Name = "lynorm6";
            this.lynorm6.Size = new System.Drawing.Size(242, 24);
            this.lynorm6.Text = "Tempo trasmissione =";
            this.lynorm6.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lynorm3
            // 
            this.lynorm3.Control = this.labelControl2;
            this.lynorm3.Location = new System.Drawing.Point(204, 44);
            this.lynorm3.MinSize = new System.Drawing.Size(67, 17);
            this.lynorm3.Name = "lynorm3";
            this.lynorm3.Size = new System.Drawing.Size(126, 24);
            this.lynorm3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lynorm3.TextSize = new System.Drawing.Size(0, 0);
            this.lynorm3.TextVisible = false;
            // 
            // lynorm7
            // 
            this.lynorm7.Control = this.labelControl1;
            this.lynorm7.Location = new System.Drawing.Point(242, 116);
            this.lynorm7.MinSize = new System.Drawing.Size(35, 17);
            this.lynorm7.Name = "lynorm7";
            this.lynorm7.Size = new System.Drawing.Size(88, 24);
            this.lynorm7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lynorm7.TextSize = new System.Drawing.Size(0, 0);
            this.lynorm7.TextVisible = false;
            // 
            // lyir1
            // 
            this.lyir1.Control = this.txtIrCons;
            this.lyir1.CustomizationFormText = "layoutControlItem2";
            this.lyir1.Location = new System.Drawing.Point(0, 188);
            this.lyir1.Name = "lyir1";
            this.lyir1.Size = new System.Drawing.Size(330, 24);
            this.lyir1.Text = "Consumo IR =";
            this.lyir1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyir2
            // 
            this.lyir2.Control = this.txtBackCons;
            this.lyir2.CustomizationFormText = "layoutControlItem2";
            this.lyir2.Location = new System.Drawing.Point(0, 212);
            this.lyir2.Name = "lyir2";
            this.lyir2.Size = new System.Drawing.Size(330, 24);
            this.lyir2.Text = "Consumo Background =";
            this.lyir2.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyir3
            // 
            this.lyir3.Control = this.txtBaseCons;
            this.lyir3.CustomizationFormText = "layoutControlItem2";
            this.lyir3.Location = new System.Drawing.Point(0, 236);
            this.lyir3.Name = "lyir3";
            this.lyir3.Size = new System.Drawing.Size(330, 24);
            this.lyir3.Text = "Costo Base Trasmissione =";
            this.lyir3.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyir4
            // 
            this.lyir4.Control = this.txtByteCons;
            this.lyir4.CustomizationFormText = "layoutControlItem2";
            this.lyir4.Location = new System.Drawing.Point(0, 260);
            this.lyir4.Name = "lyir4";
            this.lyir4.Size = new System.Drawing.Size(330, 24);
            this.lyir4.Text = "Costo Trasmissione per Byte =";
            this.lyir4.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyir5
            // 
            this.lyir5.Control = this.txtMul;
            this.lyir5.CustomizationFormText = "layoutControlItem2";
            this.lyir5.Location = new System.Drawing.Point(0, 284);
            this.lyir5.Name = "lyir5";
            this.lyir5.Size = new System.Drawing.Size(330, 24);
            this.lyir5.Text = "Moltiplicatore Consumo=";
            this.lyir5.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyhca1
            // 
            this.lyhca1.Control = this.txtPerConMass;
            this.lyhca1.CustomizationFormText = "layoutControlItem2";
            this.lyhca1.Location = new System.Drawing.Point(0, 308);
            this.lyhca1.Name = "lyhca1";
            this.lyhca1.Size = new System.Drawing.Size(330, 24);
            this.lyhca1.Text = "Perdita Condesatore Massa = ";
            this.lyhca1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyhca2
            // 
            this.lyhca2.Control = this.txtLCD;
            this.lyhca2.CustomizationFormText = "layoutControlItem2";
            this.lyhca2.Location = new System.Drawing.Point(0, 332);
            this.lyhca2.Name = "lyhca2";
            this.lyhca2.Size = new System.Drawing.Size(330, 24);
            this.lyhca2.Text = "LCD =";
            this.lyhca2.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyhca3
            // 
            this.lyhca3.Control = this.txtGestMis;
            this.lyhca3.CustomizationFormText = "layoutControlItem2";
            this.lyhca3.Location = new System.Drawing.Point(0, 356);
            this.lyhca3.Name = "lyhca3";
            this.lyhca3.Size = new System.Drawing.Size(330, 24);
            this.lyhca3.Text = "Gestione Misurazione = ";
            this.lyhca3.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyhca4
            // 
            this.lyhca4.Control = this.txtRK0;
            this.lyhca4.CustomizationFormText = "layoutControlItem2";
            this.lyhca4.Location = new System.Drawing.Point(0, 380);
            this.lyhca4.Name = "lyhca4";
            this.lyhca4.Size = new System.Drawing.Size(242, 24);
            this.lyhca4.Text = "RK0 mA/h =";
            this.lyhca4.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lyhca5
            // 
            this.lyhca5.Control = this.labelControl3;
            this.lyhca5.CustomizationFormText = "lynorm7";
            this.lyhca5.Location = new System.Drawing.Point(242, 380);
            this.lyhca5.MinSize = new System.Drawing.Size(35, 17);
            this.lyhca5.Name = "lyhca5";
            this.lyhca5.Size = new System.Drawing.Size(88, 24);
            this.lyhca5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyhca5.Text = "lynorm7";
            this.lyhca5.TextSize = new System.Drawing.Size(0, 0);
            this.lyhca5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnCarica;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.layoutControlItem7.FillControlToClientArea = false;
            this.layoutControlItem7.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // txtTempTrxCombo
            // 
            this.txtTempTrxCombo.Location = new System.Drawing.Point(162, 176);
            this.txtTempTrxCombo.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtTempTrxCombo.MinimumSize = new System.Drawing.Size(88, 20);
            this.txtTempTrxCombo.Name = "txtTempTrxCombo";
            this.txtTempTrxCombo.Properties.Mask.EditMask = "n";
            this.txtTempTrxCombo.Size = new System.Drawing.Size(88, 20);
            this.txtTempTrxCombo.StyleController = this.layoutControl1;
            this.txtTempTrxCombo.TabIndex = 5;
            this.txtTempTrxCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // lynorm8Combo
            // 
            this.lynorm8Combo.Control = this.txtTempTrxCombo;
            this.lynorm8Combo.CustomizationFormText = "layoutControlItem2";
            this.lynorm8Combo.Location = new System.Drawing.Point(0, 164);
            this.lynorm8Combo.Name = "lynorm8Combo";
            this.lynorm8Combo.Size = new System.Drawing.Size(242, 24);
            this.lynorm8Combo.Text = "Tempo trasmissione Lora=";
            this.lynorm8Combo.TextSize = new System.Drawing.Size(147, 13);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(254, 176);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 20);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "/ 3600";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl4;
            this.layoutControlItem2.Location = new System.Drawing.Point(242, 164);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(35, 17);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtCorrTrxCombo
            // 
            this.txtCorrTrxCombo.Location = new System.Drawing.Point(162, 152);
            this.txtCorrTrxCombo.MaximumSize = new System.Drawing.Size(88, 20);
            this.txtCorrTrxCombo.Name = "txtCorrTrxCombo";
            this.txtCorrTrxCombo.Size = new System.Drawing.Size(88, 20);
            this.txtCorrTrxCombo.StyleController = this.layoutControl1;
            this.txtCorrTrxCombo.TabIndex = 5;
            this.txtCorrTrxCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalcBatt_KeyDown);
            // 
            // lynorm9Combo
            // 
            this.lynorm9Combo.Control = this.txtCorrTrxCombo;
            this.lynorm9Combo.CustomizationFormText = "layoutControlItem2";
            this.lynorm9Combo.Location = new System.Drawing.Point(0, 140);
            this.lynorm9Combo.Name = "lynorm9Combo";
            this.lynorm9Combo.Size = new System.Drawing.Size(330, 24);
            this.lynorm9Combo.Text = "Corrente trasmissione Lora=";
            this.lynorm9Combo.TextSize = new System.Drawing.Size(147, 13);
            // 
            // ChangeBattValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 244);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ChangeBattValues";
            this.Text = "Valori Calcolo Batteria";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCalcBatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerBatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormFunz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrTrx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempTrx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrCons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackCons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseCons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtByteCons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerConMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGestMis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRK0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyir5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyhca5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempTrxCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm8Combo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrTrxCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lynorm9Combo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The LayoutControlItem fields are the units that hidenorm, hideir and
        /// loadMeterValueInForm show or hide; the TextEdit fields hold the values that carica
        /// parses.
        /// </summary>
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtCalcBatt;
        private DevExpress.XtraEditors.LabelControl lblDisp;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lynorm1;
        private DevExpress.XtraEditors.SimpleButton btnCarica;
        private DevExpress.XtraEditors.TextEdit txtPerBatt;
        private DevExpress.XtraEditors.TextEdit txtNormFunz;
        private DevExpress.XtraEditors.TextEdit txtCorrTrx;
        private DevExpress.XtraEditors.TextEdit txtTempTrx;
        private LayoutControlItem lynorm2;
        private LayoutControlItem lynorm4;
        private LayoutControlItem lynorm5;
        private LayoutControlItem lynorm6;
        private LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LayoutControlItem lynorm7;
        private LayoutControlItem lynorm3;
        private DevExpress.XtraEditors.TextEdit txtIrCons;
        private LayoutControlItem lyir1;
        private DevExpress.XtraEditors.TextEdit txtBackCons;
        private DevExpress.XtraEditors.TextEdit txtBaseCons;
        private DevExpress.XtraEditors.TextEdit txtByteCons;
        private DevExpress.XtraEditors.TextEdit txtMul;
        private LayoutControlItem lyir2;
        private LayoutControlItem lyir3;
        private LayoutControlItem lyir4;
        private LayoutControlItem lyir5;
        private DevExpress.XtraEditors.TextEdit txtPerConMass;
        private LayoutControlItem lyhca1;
        private DevExpress.XtraEditors.TextEdit txtLCD;
        private LayoutControlItem lyhca2;
        private DevExpress.XtraEditors.TextEdit txtGestMis;
        private LayoutControlItem lyhca3;
        private DevExpress.XtraEditors.TextEdit txtRK0;
        private LayoutControlItem lyhca4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private LayoutControlItem lyhca5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTempTrxCombo;
        private LayoutControlItem lynorm8Combo;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtCorrTrxCombo;
        private LayoutControlItem lynorm9Combo;
        /// <summary>
        /// Starts as null; Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
