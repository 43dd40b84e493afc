/*
 * Event handlers of the water-meter configuration control that validate form input and start each
 * optical (IR) exchange with the meter: read, configure, LoRa key write, join, lock, unlock and
 * alarm reset. Every IR button follows the same sequence: set the shared flags for the operation,
 * open the port, switch the IR head on with a few retries, start a watchdog thread, then call
 * getSerial to begin talking to the meter. closerial is the common exit. It clears those flags,
 * stops the watchdog, closes the port and re-enables the buttons. The FTM lock and unlock buttons
 * instead hand a password to ConfigManager and raise a send flag.
 */
using TorraRel.communication;
using TorraRel.db;
using TorraRel.uc.main;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;


namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        /// <summary>
        /// Rebuilds the K index choice and the upper limit of nuValue from the counter type.
        /// Amplitude M3, M10 and MO allow 9 digits (999999999). Relative and RS485 allow 10 digits.
        /// Every other type allows 11 digits. The list always ends up with exactly one entry, which
        /// is then selected.
        /// </summary>
        private void cbCounterType_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so that switching type never leaves the previous label in the list.
            cbKIndex.Properties.Items.Clear();
            if (cbCounterType.SelectedIndex == (int)TipoContatori.AmpiezzaM3 || cbCounterType.SelectedIndex == (int)TipoContatori.AmpiezzaM10
                || cbCounterType.SelectedIndex == (int)TipoContatori.MO)
            {
                cbKIndex.Properties.Items.Add(lblKIndex1);
                nuValue.Maximum = 999999999;
            }
            else if (cbCounterType.SelectedIndex == (int)TipoContatori.Relativa || cbCounterType.SelectedIndex == (int)TipoContatori.RS485)
            {
                cbKIndex.Properties.Items.Add(lblKIndex2);
                nuValue.Maximum = 9999999999;
            }
            else
            {
                cbKIndex.Properties.Items.Add(lblKIndex3);
                nuValue.Maximum = 99999999999;
            }
            // Selecting index 0 is always valid because exactly one item was added above.
            cbKIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// Limits the FTM password box to hexadecimal input. It accepts digits, backspace (code 8),
        /// uppercase A to F (0x41 to 0x46) and lowercase a to f (97 to 102). Setting Handled to
        /// true drops the key.
        /// </summary>
        private void txtPwdFTM_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsNumber(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != 0x41 && e.KeyChar != 0x42 && e.KeyChar != 0x43 && e.KeyChar != 0x44 && e.KeyChar != 0x45 && e.KeyChar != 0x46
                && (e.KeyChar < 97 || e.KeyChar > 102);
        }

        /// <summary>
        /// Queues an FTM lock command. The password must be exactly 8 characters and not all zeros,
        /// or an error box is shown and nothing is queued.
        /// </summary>
        private void btnBlocca_Click(object sender, EventArgs e)
        {
            if (txtPwdFTM.Text.Length != 8 || txtPwdFTM.Text.Equals("00000000"))
            {
                String pwdFTMErrTitle = LangManager.TranslatedMessage(LangManager.GetNameOf(() => TorraRel.Properties.Resources.mb_FTMPwdError_title));
                String pwdFTMErrMessage = LangManager.TranslatedMessage(LangManager.GetNameOf(() => TorraRel.Properties.Resources.mb_FTMPwdError_lengthOrZero));

                MessageBox.Show(pwdFTMErrMessage, pwdFTMErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int type;
            // The command type is 7 for Amplitude M3, MO, Relative and MBI_A counters, and 6 for
            // all others. The same rule appears in btnSblocca_Click.
            if (cbCounterType.SelectedIndex == (int)TipoContatori.AmpiezzaM3 || cbCounterType.SelectedIndex == (int)TipoContatori.MO ||
                    cbCounterType.SelectedIndex == (int)TipoContatori.Relativa || cbCounterType.SelectedIndex == (int)TipoContatori.MBI_A)
                type = 7;
            else
                type = 6;
            // For locking, the entered password goes in the second byte slot and the first slot
            // gets four zero bytes. Unlocking swaps the two.
            byte[] lsb = new byte[4];
            byte[] pwd = ByteUtils.HexToByte(txtPwdFTM.Text);            
            ConfigManager.prepareConfigPwdFTM(21, type, lsb, pwd);
            // Only raises the flag. The prepared configuration is sent by whatever code reads
            // sendFTMBlockPwd.
            ConfigManager.sendFTMBlockPwd = true;
        }

        /// <summary>
        /// Mirror of btnBlocca_Click with the same password checks and type rule. The only
        /// difference is that the password goes in the first slot and the second slot is zeroed.
        /// </summary>
        private void btnSblocca_Click(object sender, EventArgs e)
        {
            if (txtPwdFTM.Text.Length != 8 || txtPwdFTM.Text.Equals("00000000"))
            {
                String pwdFTMErrTitle = LangManager.TranslatedMessage(LangManager.GetNameOf(() => TorraRel.Properties.Resources.mb_FTMPwdError_title));
                String pwdFTMErrMessage = LangManager.TranslatedMessage(LangManager.GetNameOf(() => TorraRel.Properties.Resources.mb_FTMPwdError_lengthOrZero));

                MessageBox.Show(pwdFTMErrMessage, pwdFTMErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int type;
            if (cbCounterType.SelectedIndex == (int)TipoContatori.AmpiezzaM3 || cbCounterType.SelectedIndex == (int)TipoContatori.MO ||
                cbCounterType.SelectedIndex == (int)TipoContatori.Relativa || cbCounterType.SelectedIndex == (int)TipoContatori.MBI_A)
                type = 7;
            else
                type = 6;
            byte[] lsb = ByteUtils.HexToByte(txtPwdFTM.Text);
            byte[] pwd = new byte[4];            
            ConfigManager.prepareConfigPwdFTM(21, type, lsb, pwd);
            // As with locking, this only marks the prepared unlock command as pending.
            ConfigManager.sendFTMUnblockPwd = true;
        }

        /// <summary>
        /// Writes LoRa keys over IR. It validates the key fields for the selected activation mode,
        /// applies the IR password rule, then runs the standard open, IR on, watchdog and getSerial
        /// sequence. Any exception falls through to closerial, which restores the buttons.
        /// </summary>
        private void btnScriviOTAA_Click(object sender, EventArgs e)
        {

            // Resets the shared operation flags so that a previous join or reset request does not
            // carry over into this run. btnLoraKey marks this run as a key write.
            tipoopcombo = -1;
            waitsend = 150;
            isBtnJoin = false;
            isBtnReset = false;
            btnLoraKey = true;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            try
            {
                // SCRITTURA OTAA KEY
                tipoopcombo = (int)TipoOperazione.scritturaKeyLora;

                // Index 1 is the OTAA layout, which needs AppKey and AppEui. Any other index is
                // ABP, which needs the device address and both session keys. This matches the
                // groups shown by rgTypeLora_SelectedIndexChanged.
                if(rgTypeLora.SelectedIndex == 1){
                    // Each field is marked modified before DoValidate. If any check fails, the
                    // method returns here before the port is touched.
                    txtAppKey.IsModified = true;
                    txtAppEui.IsModified = true;
                    if (txtAppKey.DoValidate() == false || txtAppEui.DoValidate() == false)
                    {                        
                        return;
                    }
                } else {
                    txtDevAdd.IsModified = true;
                    txtAppSKey.IsModified = true;
                    txtNwkSKey.IsModified = true;
                    if (txtDevAdd.DoValidate() == false || txtAppSKey.DoValidate() == false || txtNwkSKey.DoValidate() == false)
                    {
                        return;
                    }
                }

                string port = c.getIRPort();
                setpwd0 = false;
                c.openHidrodigit();

                // Password rule shared by several buttons: an empty box becomes "00000000", and 1
                // to 7 characters are rejected with pwderr. Eight or more characters pass
                // unchanged.
                if (txtPwdIR.Text.Length < 8)
                {
                    if (txtPwdIR.Text.Length == 0)
                        txtPwdIR.Text = "00000000";
                    else
                    {
                        MessageBox.Show(pwderr);
                        return;
                    }
                }
                this.UseWaitCursor = true;
                disablebuttons();
                // Lets the wait cursor and the disabled buttons repaint before the blocking serial
                // calls that follow.
                Application.DoEvents();
                // A new month list and monthtoget of 0 reset any earlier read results before the
                // exchange starts.
                listMesi = new List<Tuple<int, string>>();

                monthtoget = 0;
                btnConfigura.Enabled = false;
                // getReads is registered as the data refresh method for this exchange.
                c.hydrodigitMethods.setRefreshDataMethod(getReads);
                c.hydrodigitMethods.setpIRon(false);
                if (c.hydrodigitMethods.getseriale().IsOpen)
                {
                    serial = "";
                    int rep = 0;
                    // Up to two IR-on attempts. Before the second attempt the port is closed and
                    // reopened on the same port name. So rep 0 tries directly, and rep 1
                    // reconnects and then tries again.
                    while (!c.hydrodigitMethods.isIrON() && rep < 2)
                    {
                        if (rep > 0)
                        {
                            c.hydrodigitMethods.closeSeriale(true);
                            c.hydrodigitMethods.connectSerialPort(port);
                        }
                        c.hydrodigitMethods.iROn();
                        rep++;
                    }
                    // If the head is still off after the retries, closerial resets state and
                    // re-enables the buttons before the error is shown.
                    if (!c.hydrodigitMethods.isIrON())
                    {
                        closerial();
                        this.Invoke(new Action(() => this.UseWaitCursor = false));
                        this.Invoke(new Action(() => MessageBox.Show(errconf)));
                        return;
                    }
                    // The watchdog is started just before getSerial, so the 8-second silence limit
                    // is measured from this moment.
                    startControlloTimeout();
                    c.hydrodigitMethods.getSerial();
                }
                else
                {
                    // The port did not open. The user is told to select a port, and closerial
                    // restores the buttons.
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(selporta)));
                }
            }
            catch (Exception ex)
            {
                closerial();
            }
        }

        /// <summary>
        /// Only writes "1" to the console; the checkbox state is read elsewhere, if at all.
        /// </summary>
        private void ckUpdateDate_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("1");
        }

        private void ckAggDataOra_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("1");
        }

        /// <summary>
        /// Starts a LoRa join over IR. Unlike the key write and read, it has no password check and
        /// no port reconnect. It makes up to three plain IR-on attempts.
        /// </summary>
        private void btnJoin_Click(object sender, EventArgs e)
        {
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            string port = c.getIRPort();
            setpwd0 = false;

            this.UseWaitCursor = true;
            disablebuttons();
            Application.DoEvents();
            c.hydrodigitMethods.setRefreshDataMethod(getReads);
            c.hydrodigitMethods.setpIRon(false);

            tipoopcombo = -1;
            c.openHidrodigit();
            int rep = 0;
            if (c.hydrodigitMethods.getseriale().IsOpen)
            {
                rep = 0;
                while (!c.hydrodigitMethods.isIrON() && rep < 3)
                {
                    c.hydrodigitMethods.iROn();
                    rep++;
                }
                if (!c.hydrodigitMethods.isIrON())
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(errconf)));
                    return;
                }
                // isBtnJoin is set only after the IR head is confirmed on. On the failure paths it
                // stays false, as the other buttons last left it.
                isBtnJoin = true;
                startControlloTimeout();
                c.hydrodigitMethods.getSerial();
            }
            else
            {
                closerial();
                this.UseWaitCursor = false;
                MessageBox.Show(selporta);
            }
        }

        /// <summary>
        /// A change of the LoRa transceiver affects the battery life estimate, so it is recomputed.
        /// </summary>
        private void cbLoraTrx_SelectedIndexChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }
        
        /// <summary>
        /// Starts an IR unlock. A password shorter than 8 characters is rejected outright; here an
        /// empty box is not replaced with zeros.
        /// </summary>
        private void btnSbloccaIR_Click(object sender, EventArgs e)
        {
            tipoopcombo = -1;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            string port = c.getIRPort();
            setpwd0 = false;

            if (txtPwdIR.Text.Length < 8)
            {
                MessageBox.Show(pwderr);
                return;
            }
            // The buttons are disabled before the port opens. The not-open branch below turns them
            // back on with enablebuttons.
            disablebuttons();
            this.UseWaitCursor = true;
            Application.DoEvents();

            c.hydrodigitMethods.setRefreshDataMethod(getReads);
            c.hydrodigitMethods.setpIRon(false);
            c.openHidrodigit();
            int rep = 0;
            if (c.hydrodigitMethods.getseriale().IsOpen)
            {
                
                if (string.IsNullOrEmpty(txtPwdIR.Text))
                    pwdtouse = emptypwd;
                else
                    pwdtouse = txtPwdIR.Text;

                rep = 0;
                while (!c.hydrodigitMethods.isIrON() && rep < 3)
                {
                    c.hydrodigitMethods.iROn();
                    rep++;
                }
                if (!c.hydrodigitMethods.isIrON())
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(errconf)));
                    return;
                }
                // isBtnSblocca and isBtnBlocca are set as a pair so that exactly one of lock or
                // unlock is marked for this exchange.
                wait = true;
                isBtnBlocca = false;
                isBtnSblocca = true;
                startControlloTimeout();
                c.hydrodigitMethods.getSerial();
            }
            else
            {
                this.UseWaitCursor = false;
                MessageBox.Show(selporta);
                enablebuttons();
            }

        }

        /// <summary>
        /// Starts a background watchdog for the current IR exchange. Once a second it checks
        /// whether more than 8 seconds have passed since lastreceved. If so, it closes the port and
        /// shows errconf on the UI thread. The loop ends when continue_control is false. closerial
        /// clears it, so the thread stops after the tick in which it timed out.
        /// </summary>
        public void startControlloTimeout()
        {
            continue_control = true;
            // lastreceved is reset here so that a stale timestamp from an earlier exchange cannot
            // trigger an immediate timeout.
            lastreceved = DateTime.Now;
            controlloTimeout = new Thread(new ThreadStart(() =>
            {
                while (continue_control)
                {
                    if ((DateTime.Now - lastreceved).TotalSeconds > 8)
                    {
                        // Invoke runs closerial on the UI thread. Because it sets continue_control
                        // to false, the loop exits after this tick's sleep.
                        this.Invoke(new Action(() => closerial()));
                        this.Invoke(new Action(() => this.UseWaitCursor = false));
                        this.Invoke(new Action(() => MessageBox.Show(errconf)));
                    }
                    try
                    {
                        // A one-second poll means the timeout fires between 8 and about 9 seconds
                        // after the last reception.
                        Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }));
            controlloTimeout.Start();
        }

        /// <summary>
        /// Starts an IR alarm reset with the same password rule as a read, where empty means
        /// "00000000". isBtnReset is set only after the watchdog has started.
        /// </summary>
        private void btnResetAllarmi_Click_1(object sender, EventArgs e)
        {
            tipoopcombo = -1;
            isBtnJoin = false;
            isBtnReset = false;
            btnLoraKey = false;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            string port = c.getIRPort();
            setpwd0 = false;
            if (txtPwdIR.Text.Length < 8)
            {
                if (txtPwdIR.Text.Length == 0)
                    txtPwdIR.Text = "00000000";
                else
                {
                    MessageBox.Show(pwderr);
                    return;
                }
            }
            this.UseWaitCursor = true;
            disablebuttons();

            Application.DoEvents();

            c.hydrodigitMethods.setRefreshDataMethod(getReads);
            c.hydrodigitMethods.setpIRon(false);
            c.openHidrodigit();
            int rep = 0;
            if (c.hydrodigitMethods.getseriale().IsOpen)
            {
                if (string.IsNullOrEmpty(txtPwdIR.Text))
                    pwdtouse = emptypwd;
                else
                    pwdtouse = txtPwdIR.Text;

                rep = 0;
                while (!c.hydrodigitMethods.isIrON() && rep < 3)
                {
                    c.hydrodigitMethods.iROn();
                    rep++;
                }
                if (!c.hydrodigitMethods.isIrON())
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(errconf)));
                    return;
                }
                wait = true;
                startControlloTimeout();
                isBtnReset = true;
                c.hydrodigitMethods.getSerial();
            }
            else
            {
                closerial();
                this.UseWaitCursor = false;
                MessageBox.Show(selporta);
            }
        }

        /// <summary>
        /// Switches both the local and the meter-side IR password to emptypwd. setpwd0 records that
        /// a zero password is now in use.
        /// </summary>
        void continuaSblocca()
        {
            pwdtouse = emptypwd;
            c.hydrodigitMethods.setIRPWd(emptypwd);
            setpwd0 = true;
        }

        /// <summary>
        /// Starts an IR lock. It requires an 8-character password (no empty default) and marks the
        /// exchange as a lock by setting isBtnBlocca and clearing isBtnSblocca.
        /// </summary>
        private void btnBloccaIR_Click(object sender, EventArgs e)
        {
            btnLoraKey = false;
            tipoopcombo = -1;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            string port = c.getIRPort();
            setpwd0 = false;
            if (txtPwdIR.Text.Length < 8)
            {
                MessageBox.Show(pwderr);
                return;
            }
            this.UseWaitCursor = true;                  // Il cursore diventa una clessidra
            Application.DoEvents();
            c.hydrodigitMethods.setRefreshDataMethod(getReads);
            c.hydrodigitMethods.setpIRon(false);
            disablebuttons();
            c.openHidrodigit();                         // Apre la porta seriale
            int rep = 0;
            if (c.hydrodigitMethods.getseriale().IsOpen) // Porta aperta, quindi procede con il get seriale e quant'altro e setta porta led a on
            {
                rep = 0;
                while (!c.hydrodigitMethods.isIrON() && rep < 3)
                {
                    c.hydrodigitMethods.iROn();
                    rep++;
                }
                if (!c.hydrodigitMethods.isIrON())
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(errconf)));
                    return;
                }
                isBtnBlocca = true;
                isBtnSblocca = false;
                startControlloTimeout();
                c.hydrodigitMethods.getSerial();
            }
            else              // Porta non ancora aperta, mostra una message box informativa  
            {
                closerial();
                this.UseWaitCursor = false; // Rimette il cursore frecciata perchè abbiamo terminato
                MessageBox.Show(selporta);
            }
        }

        /// <summary>
        /// Reloads the defaults for the new combo type, passing true.
        /// </summary>
        private void rgComboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue(true);
        }

        /// <summary>
        /// Reloads the defaults, then refreshes the battery values form if it is open. Any error
        /// from that refresh is swallowed, so a failure there never blocks the type change.
        /// </summary>
        private void rgHidridigitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue(true);
            try
            {
                if (ConfigureUC.battvalsForm != null)
                    ConfigureUC.battvalsForm.loadMeterValueInForm(getSelectedDevValue());
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Second handler for the combo type. It reloads the defaults with false instead of true.
        /// </summary>
        private void rgComboType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            defaultValue(false);
        }

        /// <summary>
        /// Shows only the key group for the chosen activation mode. Index 0 shows ABP and hides
        /// OTAA; any other index shows OTAA.
        /// </summary>
        private void rgTypeLora_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(rgTypeLora.SelectedIndex == 0){
                lyGrpOTAAKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpABPKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                lyGrpABPKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpOTAAKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Reads data from the meter over IR. The operation type is the LoRa read when rgComboType
        /// index is 1 and the plain read otherwise. errconf holds the read-error text instead of
        /// the configuration error.
        /// </summary>
        private void btnLeggi_Click(object sender, EventArgs e)
        {
            isBtnJoin = false;
            isBtnReset = false;
            btnLoraKey = false;
            tipoopcombo = -1;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.errorLettura));
            waitsend = 150;

            // This overwrites the -1 assigned a few lines above, so a read always runs with a
            // concrete operation type.
            tipoopcombo = rgComboType.SelectedIndex == 1 ? (int)TipoOperazione.letturaLora : (int)TipoOperazione.lettura;
            
            try
            {
                string port = c.getIRPort();
                setpwd0 = false;
                c.openHidrodigit();

                if (txtPwdIR.Text.Length < 8)
                {
                    if (txtPwdIR.Text.Length == 0)
                        txtPwdIR.Text = "00000000";
                    else
                    {
                        MessageBox.Show(pwderr);
                        return;
                    }
                }
                this.UseWaitCursor = true;
                disablebuttons();
                Application.DoEvents();
                listMesi = new List<Tuple<int, string>>();

                monthtoget = 0;
                disablebuttons();
                c.hydrodigitMethods.setRefreshDataMethod(getReads);
                c.hydrodigitMethods.setpIRon(false);
                if (c.hydrodigitMethods.getseriale().IsOpen)
                {
                    serial = "";

                    int rep = 0;
                    // Same two-attempt IR-on loop as the key write, including the port reconnect
                    // before the second attempt.
                    while (!c.hydrodigitMethods.isIrON() && rep < 2)
                    {
                        if (rep > 0)
                        {
                            c.hydrodigitMethods.closeSeriale(true);
                            c.hydrodigitMethods.connectSerialPort(port);
                        }
                        c.hydrodigitMethods.iROn();
                        rep++;
                    }
                    if (!c.hydrodigitMethods.isIrON())
                    {
                        closerial();
                        this.Invoke(new Action(() => this.UseWaitCursor = false));
                        this.Invoke(new Action(() => MessageBox.Show(errconf)));
                        enablebuttons();
                        return;
                    }
                    startControlloTimeout();
                    c.hydrodigitMethods.getSerial();
                }
                else
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(selporta)));
                }
            }
            catch (Exception ex)
            {
                closerial();
            }
        }

        /// <summary>
        /// Sets the local and meter-side IR password to the text in txtPwdIR.
        /// </summary>
        void continuaBlocca()
        {
            pwdtouse = txtPwdIR.Text;
            c.hydrodigitMethods.setIRPWd(pwdtouse);
        }

        /// <summary>
        /// Keeps the typed password as the current one and asks the meter to reset its alarms.
        /// </summary>
        void continuaReset()
        {
            pwdtouse = txtPwdIR.Text;
            c.hydrodigitMethods.resetAlarms();
        }

        /// <summary>
        /// Always returns true and does nothing else.
        /// </summary>
        public bool openPort()
        {
            return true;
        }

        /// <summary>
        /// Sends a configuration over IR. For the LoRa hardware type (rgHidridigitType index 1),
        /// the operation is EU when rgComboType index is 1 and CN otherwise. For any other hardware
        /// type, tipoopcombo stays -1.
        /// </summary>
        private void btnConfigura_Click(object sender, EventArgs e)
        {
            tipoopcombo = -1;
            waitsend = 150;
            isBtnJoin = false;
            isBtnReset = false;
            btnLoraKey = false;
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrConfig));
            try
            {
                //********Controllo se l'orario di configurazione e quello di inizio registrazione non superino le 12h
                if (rgHidridigitType.SelectedIndex == 1)
                {

                    if (rgComboType.SelectedIndex == 1)
                        tipoopcombo = (int)TipoOperazione.confLoraEU;
                    else
                    {
                        tipoopcombo = (int)TipoOperazione.confLoraCN;
                        // For CN, when the interval is under 300 or history is checked, the
                        // recording window may span at most 12 hours. For example, from 8 to 20
                        // gives 12 and passes, while from 6 to 20 gives 14 and is rejected.
                        // Non-numeric hour text makes Convert throw, and the catch then runs
                        // closerial.
                        if (nuInterval.Value < 300 || ckHistory.Checked)
                        {
                            int h1 = Convert.ToInt32(cbFromHour.Text);
                            int hf = Convert.ToInt32(cbToHour.Text);
                            if (hf - h1 > 12)
                            {
                                MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.hiErrMassimo12H)));
                                return;
                            }
                        }
                        
                    }
                }


                // The same password rule, port open, IR retry and watchdog sequence as
                // btnLeggi_Click follow.
                string port = c.getIRPort();
                setpwd0 = false;
                c.openHidrodigit();

                if (txtPwdIR.Text.Length < 8)
                {
                    if (txtPwdIR.Text.Length == 0)
                        txtPwdIR.Text = "00000000";
                    else
                    {
                        MessageBox.Show(pwderr);
                        return;
                    }
                }
                this.UseWaitCursor = true;
                disablebuttons();
                Application.DoEvents();
                listMesi = new List<Tuple<int, string>>();

                monthtoget = 0;
                c.hydrodigitMethods.setRefreshDataMethod(getReads);
                c.hydrodigitMethods.setpIRon(false);
                if (c.hydrodigitMethods.getseriale().IsOpen)
                {
                    serial = "";
                    int rep = 0;
                    while (!c.hydrodigitMethods.isIrON() && rep < 2)
                    {
                        if (rep > 0)
                        {
                            c.hydrodigitMethods.closeSeriale(true);
                            c.hydrodigitMethods.connectSerialPort(port);
                        }
                        c.hydrodigitMethods.iROn();
                        rep++;
                    }
                    if (!c.hydrodigitMethods.isIrON())
                    {
                        closerial();
                        this.Invoke(new Action(() => this.UseWaitCursor = false));
                        this.Invoke(new Action(() => MessageBox.Show(errconf)));
                        // closerial has already re-enabled the buttons; this sets btnConfigura
                        // again on the UI thread.
                        this.Invoke(new Action(() => btnConfigura.Enabled = true)); 
                        return;
                    }
                    startControlloTimeout();
                    c.hydrodigitMethods.getSerial();
                }
                else
                {
                    closerial();
                    this.Invoke(new Action(() => this.UseWaitCursor = false));
                    this.Invoke(new Action(() => MessageBox.Show(selporta)));
                }
            }
            catch (Exception ex)
            {
                closerial();
            }
        }

        /// <summary>
        /// Common end point of every IR exchange, reached on success paths, errors and timeouts. It
        /// stops the watchdog loop and clears the lock, unlock and reset markers. It then closes
        /// the device, ignoring any failure so the buttons are always re-enabled. isBtnJoin and
        /// btnLoraKey are not cleared here; each button sets them itself.
        /// </summary>
        public void closerial()
        {
            continue_control = false;
            isBtnReset = false;
            isBtnSblocca = false;
            isBtnBlocca = false;
            try
            {
                c.closeHidrodigit();
            }
            catch (Exception ex)
            {

            }
            enablebuttons();
        }
        

        /// <summary>
        /// Turns off all seven IR action buttons together so that only one exchange can be started
        /// at a time. When called from another thread, it re-runs itself on the UI thread through
        /// Invoke.
        /// </summary>
        private void disablebuttons()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => disablebuttons()));

            }
            else
            {
                btnConfigura.Enabled = false;
                btnLeggi.Enabled = false;
                btnJoin.Enabled = false;
                btnScriviKeyLora.Enabled = false;
                btnBloccaIR.Enabled = false;
                btnSbloccaIR.Enabled = false;
                btnResetAllarmi.Enabled = false;
            }
        }

        /// <summary>
        /// Counterpart of disablebuttons. It re-enables the same seven buttons, marshalling to the
        /// UI thread when needed.
        /// </summary>
        private void enablebuttons()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => enablebuttons()));

            }
            else
            {
                btnConfigura.Enabled = true;
                btnLeggi.Enabled = true;
                btnJoin.Enabled = true;
                btnScriviKeyLora.Enabled = true;
                btnBloccaIR.Enabled = true;
                btnSbloccaIR.Enabled = true;
                btnResetAllarmi.Enabled = true;
            }
        }
    }
}
