/*
 * Handles each reply the device sends back and turns it into the next request, so one user action
 * becomes a chain of calls on c.hydrodigitMethods. getReads is the single entry point: it switches
 * on the reply code, updates form controls and fields, and picks the next command from the flags
 * isBtnBlocca, isBtnSblocca, isBtnReset, isBtnJoin, overwrite and sequenzaAK. A typical run goes
 * serial, password, firmware version, then either a radio or LoRa read that fills the form, or a
 * write sequence ending in an acknowledgement, a database save through saveconfigHidrodigit and
 * closerial. LoRa keys move in 4-byte pieces counted by appkeytoget, appeuitoget, deveuitoget,
 * skeytoket and nwkStoget, each set to 1 before its first piece is requested. The helpers pack
 * form values into the bytes these commands carry.
 */
using DevExpress.XtraEditors;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.uc.main;
using TorraRel.utils;
using System;
using System.Threading;
using System.Windows.Forms;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        /// <summary>
        /// Dispatches one device reply by its code; the type of read depends on the code (a number
        /// for password and reset replies, a string for the serial, byte[] for radio and key data,
        /// long for the firmware version, byte for LoRa parameters, bool for write acks). Codes 3,
        /// 5, 6, 7, 22 and any code not listed do nothing. Every path returns 0, so progress is
        /// carried in the fields rather than in the return value.
        /// </summary>
        public int getReads(int cmd, object read)
        {
            // cmObj is this; the lambdas started on new threads call through it.
            ConfigUC_Water cmObj = this;
            // Stamped on every reply, including codes that are otherwise ignored.
            lastreceved = DateTime.Now;
            switch (cmd)
            {
                case 1:// read presentpwd
                    Console.WriteLine("pwd presentata");
                    int size = Convert.ToInt32(read);
                    // A negative size sends the firmware-version request from a new thread; any
                    // other value sends it directly on the calling thread.
                    if (size < 0)
                    {
                        new Thread(() => this.c.hydrodigitMethods.getFwver()).Start();
                    }
                    else
                    {
                        this.c.hydrodigitMethods.getFwver();
                    }
                    break;
                case 2:// read setpwd
                    Console.WriteLine("pwd salvata");
                    // The session ends here before the password is stored, so a failing database
                    // call cannot leave the link open.
                    closerial();
                    // The new password is stored against the serial with argument 1: insert when
                    // no module row exists, check or create the IR password record when the module
                    // has no configuration, otherwise update that configuration.
                    long idMod = DBManager.isSerialInList(this.serial, 1);
                    if (idMod == -1)
                        DBManager.InsertIRPWDWithouthIdModule(this.serial, 1, this.pwdtouse);
                    else
                    {
                        long idConfig = DBManager.HasConfigFromIdModule(idMod);
                        if (idConfig == -1)
                        {
                            DBManager.CheckIRpwdWithouthIDOrCreate(idMod, this.serial, 1, this.pwdtouse);
                        }
                        else
                        {
                            DBManager.UpdateModuleIRPWd(idConfig, this.pwdtouse);
                        }
                    }
                    // The customer request runs on a new thread, so this handler returns before it
                    // finishes.
                    new Thread(() => cmObj.c.hydrodigitMethods.GetCustomers()).Start();
                    break;
                case 3:// read pspmagnetwatch
                    
                    break;
                case 5:// read moist
                  
                    break;
                case 6:// read ckmoist
                    
                    break;
                case 7:// read ckflow
                   
                    break;
                case 8:// read resetalarms
                    int s = Convert.ToInt32(read);
                    // A negative value means the alarm reset failed; the error text is set on the
                    // parent MainForm through Invoke, which runs it on the control's thread.
                    if (s < 0)
                    {
                        this.Invoke(new Action(() => ((MainForm)this.ParentForm).SetLastError(TorraRelValue.errors[TorraRelValue.ERROR_SENDING_DATA])));
                    }
                    else
                    {
                        // On success the next step depends on the form: ckResetAllarmi sends
                        // resetAlarms, a combo device with both radio groups at index 1 reads the
                        // LoRa parameters to rewrite them, a combo with the other radio sends the
                        // schedule from calcmesigiorni, and any other device type sends the AMR
                        // write.
                        if (this.ckResetAllarmi.Checked)
                        {
                            c.hydrodigitMethods.resetAlarms();
                        }
                        else
                        {
                            if (this.rgHidridigitType.SelectedIndex == 1)
                            {
                                if (this.rgComboType.SelectedIndex == 1)
                                {
                                    this.overwrite = false;
                                    // overwrite false makes the code 35 reply write the parameters
                                    // back instead of starting the key read chain; overwriteType
                                    // is true only without the key button.
                                    this.overwriteType = !btnLoraKey;
                                    c.hydrodigitMethods.getLoraParam();
                                }
                                else
                                {
                                    int mesi1 = 0, mesi2 = 0, giorni = 0, ore = 0, trxval1 = 0, trxval2 = 0;
                                    calcmesigiorni(ref mesi1, ref mesi2, ref giorni, ref ore, ref trxval1, ref trxval2);
                                    c.hydrodigitMethods.setRadio2Param(mesi1, mesi2, giorni, ore, trxval1, trxval2);
                                }
                            }
                            else
                            {
                                // sequenzaAK 0 makes the next ack send the fixed radio2 schedule.
                                this.sequenzaAK = 0;
                                c.hydrodigitMethods.setAMRWalBy(rgConfigType.SelectedIndex == 1);
                            }
                        }
                    }
                    break;
                case 14:// read resetwrite
                    // alarms keeps the numeric reply as text; only a negative value continues the
                    // chain, any other value stops here.
                    this.alarms = Convert.ToInt32(read).ToString();
                    if (Convert.ToInt32(read) < 0)
                    {
                        // With the reset button the flag is cleared so later replies take the
                        // other branch, and resetcounter is skipped while ckRadioONTest is
                        // checked.
                        if (this.isBtnReset)
                        {
                            isBtnReset = false;
                            if (!ckRadioONTest.Checked)
                                new Thread(() => cmObj.c.hydrodigitMethods.resetcounter()).Start();
                        }
                        else
                        {
                            // Without the reset button this repeats the radio choice used after a
                            // successful alarm reset.
                            if (this.rgHidridigitType.SelectedIndex == 1)
                            {
                                if (this.rgComboType.SelectedIndex == 1)
                                {
                                    this.overwrite = false;
                                    this.overwriteType = !btnLoraKey;
                                    c.hydrodigitMethods.getLoraParam();
                                }
                                else
                                {
                                    int mesi1 = 0, mesi2 = 0, giorni = 0, ore = 0, trxval1 = 0, trxval2 = 0;
                                    calcmesigiorni(ref mesi1, ref mesi2, ref giorni, ref ore, ref trxval1, ref trxval2);
                                    c.hydrodigitMethods.setRadio2Param(mesi1, mesi2, giorni, ore, trxval1, trxval2);
                                }
                            }
                            else
                            {
                                this.sequenzaAK = 0;
                                c.hydrodigitMethods.setAMRWalBy(rgConfigType.SelectedIndex == 1);
                            }
                        }
                    }
                    break;
                case 19:// serial arrived
                    Console.WriteLine("seriale arrivato");
                    // A non-string read becomes null, which is still published to
                    // TorraRelValue.GCGSSERIAL before the handler stops.
                    this.serial = read as string;
                    // Invoke blocks until the control's thread has stored the serial.
                    this.Invoke(new Action(() =>
                    {
                        TorraRelValue.GCGSSERIAL = serial;
                    }));
                    if (string.IsNullOrEmpty(serial))
                        break;

                    this.pwd = DBManager.GetIRPwdBySerial(serial);
                    // Password choice: lock uses emptypwd, unlock uses the textbox, otherwise a
                    // non-empty textbox wins, then the stored password for this serial, then
                    // emptypwd. For example, an empty textbox and no stored password give
                    // emptypwd.
                    if (isBtnBlocca)
                    {
                        pwdtouse = emptypwd;
                    }
                    else if (isBtnSblocca)
                    {
                        pwdtouse = txtPwdIR.Text;
                    }
                    else
                    {
                        pwdtouse = pwd;
                        if (string.IsNullOrEmpty(txtPwdIR.Text))
                        {
                            if (string.IsNullOrEmpty(pwd))
                            {
                                pwdtouse = emptypwd;
                            }
                        }
                        else
                        {
                            pwdtouse = txtPwdIR.Text;
                        }
                    }

                    // The pause of waitsend milliseconds comes before presentPassword; an
                    // interrupted sleep is swallowed so the password is still sent.
                    this.wait = true;
                    try
                    {
                        Thread.Sleep(waitsend);
                    }
                    catch (Exception)
                    {
                    }
                    // pwdtouse is kept after this call; code 2 stores it in the database and
                    // saveconfigHidrodigit saves it with the configuration.
                    c.hydrodigitMethods.presentPassword(pwdtouse);
                    break;
                case 21:// radiopar read
                    try
                    {
                        // read must be a byte array of at least 12 bytes; a wrong type or a short
                        // array throws, the empty catch drops the reply and no next request is
                        // sent, so the chain stops.
                        byte[] radiopar = (byte[])read;
                        // The form is reset and refilled on the control's thread before the flags
                        // below are read.
                        this.Invoke(new Action(() =>
                        {
                            this.ckAggDataOra.Checked = false;
                            this.ckResetAllarmi.Checked = false;
                            this.cbFromHour.SelectedIndex = 0;
                            this.cbToHour.SelectedIndex = 0;
                            this.ckRadioONTest.Checked = false;
                            this.ckHistory.Checked = ((radiopar[3] & 0x80) == 0x80);
                            this.nuHistory.Value = radiopar[4];
                            this.ckMonthInterval.Checked = ((radiopar[5] & 0x40) == 0x40);
                            this.ckWeekend.Checked = ((radiopar[5] & 0x80) == 0x80);

                            // Month bits are stored inverted, so a 0 bit checks the month. For
                            // example, bytes 0xFE and 0xFF give ~0xFFFE, whose low bit is 1, so
                            // only the first month is checked.
                            int mesi = ~(int)((radiopar[1] << 8) + radiopar[0]);

                            for (int ii = 0; ii < this.months.Length; ii++)
                            {
                                this.months[ii].Checked = ((mesi & 1) == 1);
                                mesi = mesi >> 1;
                            }

                            // Byte 8 maps bit i to days[i].
                            int giorni = radiopar[8];

                            for (int ii = 0; ii < this.days.Length; ii++)
                            {
                                this.days[ii].Checked = ((giorni & 1) == 1);
                                giorni = giorni >> 1;
                            }

                            // Byte 9 holds the start hour index in the high nibble and the end
                            // index in the low nibble: 0x3A selects index 3 and index 10.
                            int ore = radiopar[9];
                            cbFromHour.SelectedIndex = ore >> 4;
                            cbToHour.SelectedIndex = (ore & 0xF);

                            // Bytes 10 and 11 form a little-endian interval: 0x2C and 0x01 give
                            // 300.
                            int intervallo = (radiopar[11] << 8) + radiopar[10];
                            this.nuInterval.Value = intervallo;
                        }));

                        // These flags copy single bits of bytes 2 and 3 so the block below can
                        // write them back; bytes 4 and 5 are kept whole.
                        this.accalda = ((radiopar[2] & 0x04) == 0x04);
                        this.dn20 = ((radiopar[2] & 0x10) == 0x10);
                        this.b5 = ((radiopar[2] & 0x20) == 0x20);
                        this.b6 = ((radiopar[2] & 0x40) == 0x40);
                        this.radioon = ((radiopar[2] & 0x80) == 0x80);
                        this.sendbt = ((radiopar[3] & 0x01) == 0x01);
                        this.sendinvflx = ((radiopar[3] & 0x02) == 0x02);
                        this.sendallmdata = ((radiopar[3] & 0x04) == 0x04);
                        this.senddataper = ((radiopar[3] & 0x08) == 0x08);
                        this.senddataburst = ((radiopar[3] & 0x10) == 0x10);
                        this.sendmemo1 = ((radiopar[3] & 0x20) == 0x20);
                        this.sendmemo2 = ((radiopar[3] & 0x40) == 0x40);
                        this.radio1b2 = radiopar[4];
                        this.radio1b3 = radiopar[5];
                        // overwrite is set by code 48 and cleared by code 151 and the LoRa
                        // branches; when set, the radio parameters only fill the form and the
                        // radio2 read follows, otherwise they are written back with the form's
                        // changes.
                        if (overwrite)
                        {
                            c.hydrodigitMethods.getRadio2Param();
                        }
                        else
                        {
                            // cks rebuilds byte 2: bit 0x01 from ckCryptData when fwver is at
                            // least minvertocrypt, 0x02 from accalda, and 0x10 to 0x80 from their
                            // flags. With only crypt and radioon, cks is 0x81.
                            int cks = 0, cks1 = 0, hist = 0;

                            if (this.ckCryptData.Checked && (this.fwver >= this.minvertocrypt))
                            {
                                cks += 0x01;
                            }

                            if (this.accalda)
                            {
                                cks += 0x2;
                            }

                            if (this.dn20)
                            {
                                cks += 0x10;
                            }

                            if (this.b5)
                            {
                                cks += 0x20;
                            }

                            if (this.b6)
                            {
                                cks += 0x40;
                            }

                            if (this.radioon)
                            {
                                cks += 0x80;
                            }

                            // cks1 rebuilds byte 3 bit for bit, except that 0x80 comes from
                            // ckHistory instead of the value read.
                            if (this.sendbt)
                            {
                                cks1 += 0x01;
                            }

                            if (this.sendinvflx)
                            {
                                cks1 += 0x02;
                            }

                            if (this.sendallmdata)
                            {
                                cks1 += 0x04;
                            }

                            if (this.senddataper)
                            {
                                cks1 += 0x08;
                            }

                            if (this.senddataburst)
                            {
                                cks1 += 0x10;
                            }

                            if (this.sendmemo1)
                            {
                                cks1 += 0x20;
                            }

                            if (this.sendmemo2)
                            {
                                cks1 += 0x40;
                            }

                            if (this.ckHistory.Checked)
                            {
                                cks1 += 0x80;
                            }

                            // hist is the depth edited in nuHistory, while radio1b2 still holds
                            // byte 4 as read.
                            hist = (int)this.nuHistory.Value;

                            // sequenzaAK 1 makes the ack to this write save the configuration and
                            // close the link.
                            this.sequenzaAK = 1;
                            c.hydrodigitMethods.setRadio1Param(cks, cks1, radio1b2, radio1b3, hist);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case 22:// read version
                   
                    break;
                case 23:// setting done
                    // Ends the session without saving.
                    closerial();
                    break;
                case 24:// ckaggiorna
                    // Same order as the firmware branch: date and time first, then alarm reset,
                    // then the AMR write with sequenzaAK 0.
                    if (ckAggDataOra.Checked)
                    {
                        c.hydrodigitMethods.setDataOra(DateTime.Now);
                    }
                    else
                    {
                        if (ckResetAllarmi.Checked)
                        {
                            c.hydrodigitMethods.resetAlarms();
                        }
                        else
                        {
                            this.sequenzaAK = 0;
                            c.hydrodigitMethods.setAMRWalBy(rgConfigType.SelectedIndex == 1);
                        }
                    }
                    break;
                case 48:// read firmware version
                    // read must be a boxed long; any other boxed type makes the unboxing cast
                    // throw. overwrite is set so radio or LoRa reads started from here only fill
                    // the form.
                    this.fwver = (long)read;
                    this.overwrite = true;
                    // For a combo device an old firmware only raises a notice; tipoopcombo 1 reads
                    // radio parameters and 2 reads LoRa parameters, each ending the handler, and
                    // any other value falls through to the button checks below.
                    if (this.rgHidridigitType.SelectedIndex == 1)
                    {
                        if (this.fwver < HydrodigitMethods.combover)
                        {
                            // The message box runs on its own thread so reply handling does not
                            // wait for the user.
                            new Thread(() => MessageBox.Show(Resources.ORDINARYVERSION, Resources.ATTENTION, MessageBoxButtons.OK, MessageBoxIcon.Information)).Start();
                        }
                        if (tipoopcombo == 1)
                        {
                            c.hydrodigitMethods.getRadioParam();
                            break;
                        }
                        else if (tipoopcombo == 2)
                        {
                            this.overwriteType = true;
                            c.hydrodigitMethods.getLoraParam();
                            break;
                        }
                    }
                    else if (this.fwver >= HydrodigitMethods.combover)
                    {
                        // A non-combo device with firmware at or above combover gets a warning and
                        // nothing else is sent.
                        new Thread(() => MessageBox.Show(Resources.FWCOMBOWARN, Resources.ATTENTION, MessageBoxButtons.OK, MessageBoxIcon.Warning)).Start();
                        break;
                    }
                    // Only one button flow runs, checked in the order unlock, lock, reset, join.
                    // The unlock and lock flags are cleared before continuing; the reset flag
                    // stays set until code 14 clears it.
                    if (this.isBtnSblocca)
                    {
                        this.isBtnSblocca = false;
                        continuaSblocca();
                    }
                    else if (this.isBtnBlocca)
                    {
                        this.isBtnBlocca = false;
                        continuaBlocca();
                    }
                    else if (this.isBtnReset)
                    {
                        continuaReset();
                    }
                    else if (this.isBtnJoin)
                    {
                        // The ack that follows the join ends the chain.
                        this.sequenzaAK = 3;
                        c.hydrodigitMethods.forzaJoin();
                    }
                    else
                    {
                        // With no button flow, encryption comes first when ckCryptData is checked
                        // and the firmware supports it, except on a combo device in LoRa mode,
                        // which goes straight to the date, alarm and radio steps.
                        if (this.ckCryptData.Checked && (this.fwver >= this.minvertocrypt) && !(this.rgHidridigitType.SelectedIndex == 1 && this.rgComboType.SelectedIndex == 1))
                        {
                            if (AESKeyManager.Instance.IsIndividualKeySelected())
                            {
                                byte[] serialb = ByteUtils.HexToByte(this.serial);

                                // The key index is the first four bytes from ByteUtils.HexToByte
                                // read little-endian: bytes 01 02 03 04 give 0x04030201.
                                uint serialu = serialb[0] + (uint)(serialb[1] << 8) + (uint)(serialb[2] << 16) + (uint)(serialb[3] << 24);
                                this.key = ByteArrayToString(ConfigManager.getAESKey(serialu, 1));
                            }
                            else
                            {
                                this.key = AESKeyManager.Instance.GetGlobalKeySelected();
                            }
                            // With no key nothing is sent and the chain stops here; this.key is
                            // also what saveconfigHidrodigit later saves.
                            if (this.key != null && this.key.Length > 0)
                                c.hydrodigitMethods.setAESPwd(this.key);
                        }
                        else
                        {
                            if (this.ckAggDataOra.Checked)
                            {
                                c.hydrodigitMethods.setDataOra(DateTime.Now);
                            }
                            else
                            {

                                if (this.ckResetAllarmi.Checked)
                                {
                                    c.hydrodigitMethods.resetAlarms();
                                }
                                else
                                {
                                    if (this.rgHidridigitType.SelectedIndex == 1)
                                    {
                                        if (this.rgComboType.SelectedIndex == 1)
                                        {
                                            this.overwrite = false;
                                            this.overwriteType = !btnLoraKey;
                                            c.hydrodigitMethods.getLoraParam();
                                        }
                                        else
                                        {
                                            int mesi1 = 0, mesi2 = 0, giorni = 0, ore = 0, trxval1 = 0, trxval2 = 0;
                                            calcmesigiorni(ref mesi1, ref mesi2, ref giorni, ref ore, ref trxval1, ref trxval2);
                                            c.hydrodigitMethods.setRadio2Param(mesi1, mesi2, giorni, ore, trxval1, trxval2);
                                        }

                                    }
                                    else
                                    {
                                        this.sequenzaAK = 0;
                                        c.hydrodigitMethods.setAMRWalBy(rgConfigType.SelectedIndex == 1);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case 163:
                    // Codes 163, 166, 167, 169 and 170 are write acks, and a false value stops the
                    // chain. After the LoRa parameters are written, the key button with rgTypeLora
                    // index 1 writes the app key in four pieces, the key button otherwise writes
                    // the session keys, and no key button starts the full read chain with the
                    // device address.
                    if ((bool)read)
                    {
                        if (btnLoraKey)
                        {
                            if (this.rgTypeLora.SelectedIndex == 1)
                            {
                                appkeytoget = 1;
                                c.hydrodigitMethods.setAppKey(appkeytoget, getcmdbytes(txtAppKey.Text, appkeytoget));
                            }
                            else
                            {
                                skeytoket = 1;
                                c.hydrodigitMethods.setAppSKey(skeytoket, getcmdbytes(txtAppSKey.Text, skeytoket));
                            }
                        }
                        else
                        {
                            c.hydrodigitMethods.getDevAddr();
                        }
                    }
                    break;
                case 166:
                    if ((bool)read)
                    {
                        // Each true ack writes the next app key piece; after piece 4 the app EUI
                        // follows in two pieces.
                        if (appkeytoget == 4)
                        {
                            appeuitoget = 1;
                            c.hydrodigitMethods.setAppEui(appeuitoget, getcmdbytes(txtAppEui.Text, appeuitoget));
                        }
                        else
                        {
                            appkeytoget++;
                            c.hydrodigitMethods.setAppKey(appkeytoget, getcmdbytes(txtAppKey.Text, appkeytoget));
                        }
                    }
                    break;
                case 167:
                    if ((bool)read)
                    {
                        // After the second app EUI piece the configuration is saved and the link
                        // closed; sequenzaAK 2 matches no ack case, so a later ack does nothing.
                        if (appeuitoget == 2)
                        {
                            this.sequenzaAK = 2;
                            this.saveconfigHidrodigit();
                            closerial();
                        }
                        else
                        {
                            appeuitoget++;
                            c.hydrodigitMethods.setAppEui(appeuitoget, getcmdbytes(txtAppEui.Text, appeuitoget));
                        }
                    }
                    break;
                case 169:
                    if ((bool)read)
                    {
                        // After four app session key pieces come four network session key pieces.
                        if (skeytoket == 4)
                        {
                            nwkStoget = 1;
                            c.hydrodigitMethods.setNwkSKey(nwkStoget, getcmdbytes(txtNwkSKey.Text, nwkStoget));
                        }
                        else
                        {
                            skeytoket++;
                            c.hydrodigitMethods.setAppSKey(skeytoket, getcmdbytes(txtAppSKey.Text, skeytoket));
                        }
                    }
                    break;
                case 170:
                    if ((bool)read)
                    {
                        // After the last network key piece the device address is written with
                        // sequenzaAK 1, so its ack saves and closes.
                        if (nwkStoget == 4)
                        {
                            this.sequenzaAK = 1;
                            c.hydrodigitMethods.setDevAddr(getcmdbytes(txtDevAdd.Text, 1));
                        }
                        else
                        {
                            nwkStoget++;
                            c.hydrodigitMethods.setNwkSKey(nwkStoget, getcmdbytes(txtNwkSKey.Text, nwkStoget));
                        }
                    }
                    break;
                case 63:// ackwrite
                case 149:
                case 171:
                    // Three reply codes share this handling; read goes through Convert.ToBoolean,
                    // so a nonzero number also counts as true.
                    if (Convert.ToBoolean(read))
                    {
                        switch (this.sequenzaAK)
                        {
                            // sequenzaAK 0 follows the AMR write and sends the fixed radio2
                            // schedule. sequenzaAK 1 follows a final write and saves, 3 the join;
                            // both end the session. Other values do nothing.
                            case 0:
                                // Fixed schedule values: mesi1 is 62, or 127 with ckWeekend;
                                // giorni and memoryHistory are 200 and 12, or 60 and 58 when
                                // rgConfigType is at index 0.
                                int mesi1 = 62;
                                if (ckWeekend.Checked)
                                {
                                    mesi1 = 127;
                                }
                                int giorni = 200;
                                int ora = 0;
                                int memoryHistory = 12;
                                if (rgConfigType.SelectedIndex == 0)
                                {
                                    giorni = 60;
                                    memoryHistory = 58;
                                }

                                c.hydrodigitMethods.setRadio2Param(255, 31, mesi1, (int)memoryHistory, giorni, ora);
                                break;
                            case 1:
                                // sequenzaAK moves to 2 before saving so a repeated ack finds no
                                // case and cannot save twice.
                                this.sequenzaAK = 2;
                                this.saveconfigHidrodigit();
                                closerial();
                                break;
                            case 3:
                                closerial();
                                break;
                        }
                    }
                    break;
                case 35://lorapar
                    byte conf;
                    // Bits of the LoRa byte: 0x01 isOTAA, 0x02 loraon, 0x04 selTrxLora, 0x08
                    // adron, 0x10 dutycicle, 0x20 tempLora, 0x40 euiUtente, 0x80 retePubblica. For
                    // example 0x8B sets isOTAA, loraon, adron and retePubblica.
                    conf = (byte)read;
                    this.isOTAA = ((conf & 1) == 1);
                    this.tempLora = ((conf & 0x20) == 0x20);
                    // (conf & 4) / 4 leaves selTrxLora at 0 or 1.
                    this.selTrxLora = (conf & 0x4) / 4;
                    this.loraon = (conf & 2) / 2 == 1;
                    this.adron = ((conf & 8) == 8);
                    this.dutycicle = ((conf & 0x10) == 0x10);
                    this.euiUtente = ((conf & 0x40) == 0x40);
                    this.retePubblica = ((conf & 0x80) == 0x80);
                    // With overwrite the values are only kept and the device address read begins;
                    // otherwise getLoraPayload mixes them with the form and they are written.
                    if (overwrite)
                    {
                        c.hydrodigitMethods.getDevAddr();
                    }
                    else
                    {
                        c.hydrodigitMethods.setLoraParam(this.getLoraPayload(btnLoraKey));
                    }
                    break;
                case 38://appkey
                    byte[] appkey1 = (byte[])read;
                    // Each key piece arrives low byte first, so walking backwards builds the text
                    // most significant byte first: {0x01, 0x02, 0x03, 0x04} appends 04030201. The
                    // text accumulates across pieces and is cleared before piece 1 by the step
                    // that starts this read.
                    for (int ii = appkey1.Length - 1; ii >= 0; ii--)
                    {
                        this.appkey += appkey1[ii].ToString("X2");
                    }
                    // Piece 4 completes the app key; it is shown, then the app EUI read starts at
                    // piece 1 with its text cleared.
                    if (appkeytoget == 4)
                    {
                        this.Invoke(new Action(() =>
                            {
                                this.txtAppKey.Text = this.appkey;
                            })
                            );
                        this.appeui = "";
                        appeuitoget = 1;
                        c.hydrodigitMethods.getAppEui(appeuitoget);
                    }
                    else
                    {
                        appkeytoget++;
                        c.hydrodigitMethods.getAppKey(appkeytoget);
                    }
                    break;
                case 39://appeui
                    byte[] appeui1 = (byte[])read;
                    for (int ii = appeui1.Length - 1; ii >= 0; ii--)
                    {
                        this.appeui += appeui1[ii].ToString("X2");
                    }
                    // The app EUI has two pieces; after the second the device EUI read begins.
                    if (appeuitoget == 2)
                    {
                        this.Invoke(new Action(() =>
                            {
                                this.txtAppEui.Text = this.appeui;
                            })
                            );
                        this.deveui = "";
                        deveuitoget = 1;
                        c.hydrodigitMethods.getDevEui(deveuitoget);
                    }
                    else
                    {
                        appeuitoget++;
                        c.hydrodigitMethods.getAppEui(appeuitoget);
                    }
                    break;
                case 40:// deveui
                    byte[] deveui1 = (byte[])read;
                    for (int ii = deveui1.Length - 1; ii >= 0; ii--)
                    {
                        this.deveui += deveui1[ii].ToString("X2");
                    }
                    // After the second device EUI piece the configuration is saved, the EUI is
                    // published to the TorraRelValue globals on the control's thread and the link
                    // is closed.
                    if (deveuitoget == 2)
                    {
                        this.Invoke(new Action(() =>
                            {
                                this.txtDevEui.Text = this.deveui;
                            })
                            );
                        this.saveconfigHidrodigit();
                        this.Invoke(new Action(() =>
                            {
                                TorraRelValue.GCGSDEVUI = this.deveui;
                            })
                            );
                        closerial();
                        this.Invoke(new Action(() =>
                            {
                                TorraRelValue.HIDRODIGIT_DEVEUI = this.deveui;
                            })
                            );
                        if ("0000000000000000".Equals(this.deveui))
                        {
                            this.Invoke(new Action(() => MessageBox.Show("Error Dev EUI")));
                        }
                    }
                    else
                    {
                        deveuitoget++;
                        c.hydrodigitMethods.getDevEui(deveuitoget);
                    }
                    break;
                case 43://devaddr
                    // The device address is one 4-byte reply, reversed like the key pieces;
                    // FFFFFFFF clears the box and leaves TorraRelValue.GCGSDEVADDR unchanged. The
                    // app session key read then starts at piece 1 with its text cleared.
                    string devaddr = string.Empty;
                    byte[] devaddr1 = (byte[])read;
                    for (int ii = devaddr1.Length - 1; ii >= 0; ii--)
                    {
                        devaddr += devaddr1[ii].ToString("X2");
                    }
                    this.Invoke(new Action(() =>
                        {
                            if (!devaddr.Equals("FFFFFFFF"))
                            {
                                this.txtDevAdd.Text = devaddr;
                                TorraRelValue.GCGSDEVADDR = this.txtDevAdd.Text;
                            }
                            else
                            {
                                this.txtDevAdd.Text = "";
                            }
                        })
                        );
                    skeytoket = 1;
                    appskey = "";
                    c.hydrodigitMethods.getAppSKey(skeytoket);
                    break;
                case 41://appsk
                    byte[] appskey1 = (byte[])read;
                    for (int ii = appskey1.Length - 1; ii >= 0; ii--)
                    {
                        this.appskey += appskey1[ii].ToString("X2");
                    }
                    // Four app session key pieces, then four network session key pieces.
                    if (skeytoket == 4)
                    {
                        this.Invoke(new Action(() =>
                            {
                                this.txtAppSKey.Text = appskey;
                            })
                            );
                        nwkStoget = 1;
                        nwkskey = "";
                        c.hydrodigitMethods.getNwkSKey(nwkStoget);
                    }
                    else
                    {
                        skeytoket++;
                        c.hydrodigitMethods.getAppSKey(skeytoket);
                    }
                    break;
                case 42://nwksk
                    byte[] nwkskey1 = (byte[])read;
                    for (int ii = nwkskey1.Length - 1; ii >= 0; ii--)
                    {
                        this.nwkskey += nwkskey1[ii].ToString("X2");
                    }

                    // After the network key the app key read starts; the full read order is device
                    // address, app session key, network session key, app key, app EUI, device EUI.
                    if (nwkStoget == 4)
                    {
                        this.Invoke(new Action(() =>
                            {
                                this.txtNwkSKey.Text = nwkskey;
                            })
                            );
                        appkeytoget = 1;
                        appkey = "";
                        c.hydrodigitMethods.getAppKey(appkeytoget);
                    }
                    else
                    {
                        nwkStoget++;
                        c.hydrodigitMethods.getNwkSKey(nwkStoget);
                    }
                    break;
                case 151:// crypt
                    // Below combover the crypt flag is written with sequenzaAK 1 so its ack saves;
                    // from combover on, overwrite is cleared and the radio parameters are read and
                    // rewritten through code 21.
                    if (this.fwver < TorraRel.utils.HydrodigitMethods.combover)
                    {
                        this.sequenzaAK = 1;
                        // Encryption is requested only when checked and fwver is not below
                        // minvertocrypt.
                        c.hydrodigitMethods.setCrypt(this.ckCryptData.Checked && !(this.fwver < this.minvertocrypt));

                    }
                    else
                    {
                        this.overwrite = false;
                        c.hydrodigitMethods.getRadioParam();
                    }
                    break;

            }
            return 0;
        }
        /// <summary>
        /// Saves the form's configuration for this serial with the same three cases as the password
        /// save: insert, check or create when the module has no configuration, or update.
        /// </summary>
        private void saveconfigHidrodigit()
        {
            long idmod = DBManager.isSerialInList(serial, 1);
            // version is the hex text of these two fixed bytes, written without spaces.
            byte[] cmdversion = { 0xB4, 0x09 };
            string version = ByteUtils.ByteToHexWithoutSpace(cmdversion);
            string config = prepareDBConfig((short)rgDeviceType_Water.SelectedIndex, (short)rgConfigType.SelectedIndex);
            string consumption = getConsumption();
            // The fourth value is Convert.ToString(23, 16) padded to two digits, which yields
            // "17"; key and pwdtouse are whatever the current session left in those fields.
            if (idmod == -1)
                DBManager.InsertConfigWithouthIdModule(serial, 1, config, System.Convert.ToString(23, 16).PadLeft(2, '0'), "", version, consumption, key, pwdtouse);
            else
            {
                long idconfig = DBManager.HasConfigFromIdModule(idmod);
                if (idconfig == -1)
                    DBManager.CheckConfigWithouthIDOrCreate(idmod, serial, 1, config, System.Convert.ToString(23, 16).PadLeft(2, '0'), "", version, consumption, key, pwdtouse);
                else
                    DBManager.UpdateModuleConfig(idconfig, config, System.Convert.ToString(23, 16).PadLeft(2, '0'), "", version, consumption, key, pwdtouse);
            }
        }

        /// <summary>
        /// Packs the schedule controls into the six values setRadio2Param takes in this order.
        /// </summary>
        private void calcmesigiorni(ref int mesi1, ref int mesi2, ref int giorni, ref int ore, ref int trxval1, ref int trxval2)
        {
            // mesi1
            int check;
            // With ckMonthInterval unchecked every month counts, giving mesi1 255 and mesi2 15;
            // otherwise months 0 to 7 fill mesi1 and 8 to 11 fill mesi2, so months needs at least
            // 12 entries.
            for (int ii = 0; ii < 8; ii++)
            {
                check = (this.months[ii].Checked || !ckMonthInterval.Checked) ? 1 : 0;
                mesi1 += ((int)(Math.Pow(2, ii) * check));
            }

            for (int ii = 0; ii < 4; ii++)
            {
                check = (this.months[ii + 8].Checked || !ckMonthInterval.Checked) ? 1 : 0;
                mesi2 += ((int)(Math.Pow(2, ii) * check));
            }

            //giorni

            check = this.days[6].Checked ? 1 : 0;
            // days[6] takes bit 0 and days[0] to days[5] take bits 1 to 6: only days[0] and
            // days[6] checked give 3.
            giorni += ((int)(Math.Pow(2, 0) * check));
            for (int ii = 1; ii < 7; ii++)
            {
                check = this.days[ii - 1].Checked ? 1 : 0;
                giorni += ((int)(Math.Pow(2, ii) * check));
            }

            // Hours are the combo texts halved and packed as nibbles: from 6 and to 20 give (3 <<
            // 4) + 10 = 0x3A. Text that is not a number throws.
            ore += Convert.ToInt32(this.cbToHour.Text) / 2;
            ore += (Convert.ToInt32(this.cbFromHour.Text) / 2) << 4;
            // The interval splits into low and high bytes: 300 gives 44 and 1.
            trxval1 = (int)this.nuInterval.Value & 255;
            trxval2 = (int)this.nuInterval.Value >> 8 & 255;
        }
        /// <summary>
        /// Returns the four bytes of 8-digit piece index (1 based) from the key text with dashes
        /// removed: for 0011223344556677 and index 2 it returns 0x44, 0x55, 0x66, 0x77 in that
        /// order. Text shorter than index times 8 digits throws.
        /// </summary>
        private byte[] getcmdbytes(string text, int index)
        {
            byte[] retvalue = new byte[4];
            for (int ii = 0; ii < 4; ii++)
            {
                retvalue[ii] = (byte)Convert.ToInt32(text.Replace("-", "").Substring((index - 1) * 8 + ii * 2, 2), 16);
            }
            return retvalue;
        }
        /// <summary>
        /// With the key button, activation comes from the form, while the transceiver and
        /// temperature bits come from the module. Without it, the reverse applies. Bits 1, 3, 4, 6 and
        /// 7 always come from the module. For example, OTAA, radio on, ADR and public give
        /// 1+2+8+0x80 = 139.
        /// </summary>
        private int getLoraPayload(bool keybtn)
        {
            int load = 0;
            if (keybtn)
            {
                if (this.rgTypeLora.SelectedIndex == 1)
                {
                    load += 1;
                }
            }
            else
            {
                if (this.isOTAA)
                {
                    load += 1;
                }
            }
            // loraon, adron, dutycicle, euiUtente and retePubblica are the flags stored by code
            // 35, so this must run after that reply.
            if (this.loraon)
                load += 2;
            if (keybtn)
            {
                if (this.selTrxLora == 1)
                {
                    load += 4;
                }
            }
            else
            {
                if (this.cbLoraTrx.SelectedIndex == 1)
                {
                    load += 4;
                }
            }
            if (this.adron)
                load += 8;
            if (this.dutycicle)
                load += 0x10;
            if (keybtn)
            {
                if (this.tempLora)
                {
                    load += 0x20;
                }
            }
            else
            {
                if (this.ckTemp.Checked)
                {
                    load += 0x20;
                }
            }
            if (this.euiUtente)
                load += 0x40;
            if (this.retePubblica)
                load += 0x80;
            // Each flag adds a distinct bit, so the result stays within 0 to 255.
            return load;
        }
        private string ByteArrayToString(byte[] ba)
        {
            // Lowercase hex, two digits per byte in array order: {0xAB, 0x01} gives ab01, unlike
            // the uppercase reversed text built from key replies.
            System.Text.StringBuilder hex =
                new System.Text.StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        private DateTime U162dt(ushort d_t)
        {
            // Unpacks a 16-bit date: bits 15 to 9 are added to 2000 for the year, bits 8 to 5 are
            // the month, bits 4 to 0 the day. For example 0x2A6F splits into year field 21, month
            // 3 and day 15. The ushort shifts drop the higher fields, and a zero month or day
            // makes the DateTime constructor throw.
            int year = (d_t >> 9) + 2000;

            ushort month = (ushort)(d_t << 7);
            month >>= 12;

            ushort day = (ushort)(d_t << 11);
            day >>= 11;

            DateTime date = new DateTime(year, month, day);

            return date;
        }

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on the disposing path; base.Dispose runs
            // either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
