/*
 * Handles the main window's ribbon actions: editing and deleting stored connections, downloading
 * LoRa readings over HTTP, starting exports, and reading a meter over an infrared serial link. The
 * IR read is a callback chain: btnReadIR_ItemClick registers getReads and sends the password, and
 * each answer that reaches getReads stores a value and asks for the next one until the buffer is
 * written. startControlloTimeout runs a watchdog thread that compares the current time with
 * lastreceved, which getReads refreshes. If answers stop for more than five seconds, the watchdog
 * ends the read through stoploading.
 */
using DevExpress.XtraBars;
using TorraRel.Models;
using TorraRel.uc.main;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using DevExpress.LookAndFeel;
using System.Management;
using TorraRel.communication;

namespace TorraRel {
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {

        private void barBtnRenConn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The position of the selected text among the combo items is used as an index into
            // connections, so both lists must be in the same order; a value not in the list gives
            // -1 and the handler returns.
            int cselect = cbConnetions.Items.IndexOf(barEditSelectCon.EditValue);
            if (cselect < 0) return;
            new CreateConnectionForm(connections[cselect]).ShowDialog();
            // Reloading after the dialog closes picks up the edited name, and the selection is
            // then set back to that connection's name so it stays selected.
            loadConnections();
            barEditSelectCon.EditValue = connections[cselect].name;
        }

        private void barBtnDeleteConn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            int cselect = cbConnetions.Items.IndexOf(barEditSelectCon.EditValue);
            if (cselect < 0) return;
            String title = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.dialogTitleDeleteConn));
            String message = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.dialogMessageDeleteConn));
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                DBManager.DeleteConnection(connections[cselect].id);
                // The selection is cleared before reloading, so the deleted name is not shown as
                // the current connection.
                barEditSelectCon.EditValue = "";
                loadConnections();
            }

        }

        private void barBtnDowloadLett_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            int cselect = cbConnetions.Items.IndexOf(barEditSelectCon.EditValue);
            if (cselect < 0) return;
            lf = new LoadingForm("Dowloading Readings...");
            lf.Show();

            // The request goes to the connection's server address with URL appended, and
            // urlParameters is sent as the path relative to it.
            string server = connections[cselect].server + URL;

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(server);
            string infostring = connections[cselect].username + ":" + connections[cselect].password;
            // Basic authentication puts "username:password" in UTF-8 and then Base64, so "u:p"
            // becomes "dTpw".
            string authinfo = Convert.ToBase64String(Encoding.UTF8.GetBytes(infostring));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authinfo);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            try {
                // Result waits synchronously, so the window does not respond until the answer
                // arrives. Any network or parsing exception is caught below, which closes the
                // loading form.
                HttpResponseMessage response = client.GetAsync(urlParameters).Result;
                if (response.IsSuccessStatusCode) {
                    List<LoraLastRead> reads = response.Content.ReadAsAsync<List<LoraLastRead>>().Result;
                    if (reads != null) {
                        String deviceType;
                        for (int i = 0; i < reads.Count; i++) {
                            deviceType = DBManager.GetDeviceByEUI(reads[i].EUI);
                            // Readings whose EUI has no known device are skipped. The others go to
                            // ReadManager with the device type stored for that EUI.
                            if (deviceType == null) continue;
                            ReadManager.Instance.receivesLORADatagram(reads[i], deviceType);
                        }
                        // The tree and the reading grid are refreshed only after every reading has
                        // been handled, and the grid respects the hide-read check box.
                        treeUC.ReloadTreeInReading();
                        treeUC.readUC.reloadData(treeUC.idSelectedNode, barCheckHideReaded.Checked);
                        lf.Close();
                        MessageBox.Show("Dowload Eseguito");
                    } else {
                        lf.Close();
                        MessageBox.Show("Errore Dowload");
                    }

                } else {
                    lf.Close();
                    MessageBox.Show("Error\n" + (int)response.StatusCode + ": " + response.ReasonPhrase);
                    Console.WriteLine("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
                }
            } catch (Exception ex) {
                lf.Close();
                MessageBox.Show("Error\n" + ex.ToString());
            }
        }

        private void pnlBkVwUsers_Paint(object sender, PaintEventArgs e) {
        }

        private void barBtnLastLetNodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            treeUC.archiveUC.ExportLastLett(15);
        }


        private void barBtnExportBuffer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            treeUC.archiveUC.ExportBuffLett();

        }

        private void barCheckHideReaded_CheckedChanged(object sender, ItemClickEventArgs e) {
            // The flag is kept in hideread as well as passed to the reload, so later reloads can
            // use the same choice.
            hideread = barCheckHideReaded.Checked;
            treeUC.readUC.forceReloadNode(hideread);
        }

        private void btnMoveModule_ItemClick(object sender, ItemClickEventArgs e) {
            barMoveModule();
        }

        private void btnReadIR_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                btnReadIR.Enabled = false;
                hdlf = new LoadingForm("Reading...");
                hdlf.Show();
                // The month list and counter are reset on every read, so months from an earlier
                // read are never written with the new one.
                listMesi = new List<Tuple<int, string>>();
                monthtoget = 0;
                connectUC.hydrodigitMethods.setRefreshDataMethod(getReads);
                // The callback is registered before the port is opened, so no answer from the
                // device is missed.
                connectUC.hydrodigitMethods.setpIRon(false);
                connectUC.openHidrodigit();
                if (connectUC.hydrodigitMethods.getseriale().IsOpen) {
                    serial = "";
                    connectUC.hydrodigitMethods.iROn();
                    // The watchdog starts before the password is sent, so a device that never
                    // answers still ends the read after about five seconds.
                    startControlloTimeout();
                    connectUC.hydrodigitMethods.presentPassword(pwdtouse);
                } else {
                    stoploading();
                    MessageBox.Show(selporta);
                }
            } catch (Exception) {
                stoploading();
                Invoke(new Action(() => MessageBox.Show(errconf)));
            }
        }

        public void startControlloTimeout() {
            continue_control = true;
            lastreceved = DateTime.Now;
            // The loop checks once a second. When more than five seconds have passed since the
            // last answer, it stops the read and shows errconf on the UI thread. stoploading
            // clears continue_control, so the loop ends once the message is closed and the sleep
            // finishes.
            controlloTimeout = new Thread(() => {
                while (continue_control) {
                    if ((DateTime.Now - lastreceved).TotalSeconds > 5) {
                        Invoke(new Action(() => stoploading()));
                        Invoke(new Action(() => MessageBox.Show(errconf)));
                    }
                    try { Thread.Sleep(1000); } catch (Exception) { }
                }
            });
            controlloTimeout.Start();
        }

        public void stoploading() {
            // Clearing continue_control here is what stops the watchdog loop in
            // startControlloTimeout.
            reading = false;
            continue_control = false;
            // The port is closed on a separate thread. Only hiding the loading form and
            // re-enabling the read button are marshalled back to the UI thread with Invoke.
            new Thread(() => {
                connectUC.closeHidrodigit();
                Invoke(new Action(() => {
                    hdlf.Hide();
                    btnReadIR.Enabled = true;
                }));
            }).Start();
        }

        /// <summary>
        /// Every answer refreshes lastreceved for the watchdog. Each case stores the value it
        /// received and asks for the next one, so the device's replies set the order of the read.
        /// The method returns 0 in every case. Any conversion or cast error stops the read and
        /// shows errconf.
        /// </summary>
        public int getReads(int cmd, object read) {
            try {
                lastreceved = DateTime.Now;
                switch (cmd) {
                    case 1: //serial
                        int intread = Convert.ToInt32(read);
                        // A non-negative result from the password step continues with the serial
                        // request. A negative one shows pwderr and sends no further request.
                        if (intread >= 0) connectUC.hydrodigitMethods.getSerial();
                        else {
                            Invoke(new Action(() => MessageBox.Show(pwderr)));
                        }
                        break;
                    case 3: //flusso
                        flusso = read as string;
                        connectUC.hydrodigitMethods.getFlussoInverso();
                        break;
                    case 5: //flusso inverso
                        flusso_inverso = read as string;
                        connectUC.hydrodigitMethods.getRadioParam();
                        break;
                    case 6:
                        string[] info1 = (read as string).Split('|');
                        val1 = info1[0];
                        // Each volume answer has the form "value|packed date", and the date part
                        // is decoded by U162dt.
                        day1 = U162dt(Convert.ToUInt16(info1[1]));
                        connectUC.hydrodigitMethods.getVol2();
                        break;
                    case 7:
                        string[] info2 = (read as string).Split('|');
                        val2 = info2[0];
                        day2 = U162dt(Convert.ToUInt16(info2[1]));
                        connectUC.hydrodigitMethods.getAlarms();
                        break;
                    case 8:
                    case 14:
                        // The last answer writes everything collected so far to the buffer.
                        // BeginInvoke then queues the tree refresh on the UI thread without
                        // waiting, and the port is closed and the read stopped.
                        alarms = "" + Convert.ToInt32(read);
                        connectUC.hydrodigitMethods.writeHydrodigitBuffer(serial, flusso, flusso_inverso, medium, val1, val2, day1, day2, listMesi, alarms, fwver);
                        BeginInvoke(new MethodInvoker(() => {
                            treeUC.ReloadTreeInReading();
                            try {
                                treeUC.readUC.forceReloadNode(barCheckHideReaded.Checked);
                            } catch (Exception) { }
                        }));
                        connectUC.hydrodigitMethods.closeSeriale(false);
                        stoploading();
                        break;

                    case 19: //serial number
                        serial = read as string;
                        connectUC.hydrodigitMethods.getFwver();
                        break;
                    case 21: //mese
                        // Months are asked for one at a time starting from 1.
                        monthtoget = 1;
                        connectUC.hydrodigitMethods.getMese(monthtoget);
                        break;
                    case 22:
                        mese = new Tuple<int, string>(monthtoget, read as string);
                        listMesi.Add(mese);
                        // Every month answer is added together with its number. After the twelfth,
                        // the counter is reset and the alarms are requested, so a full pass leaves
                        // twelve entries numbered 1 to 12.
                        if (monthtoget == 12) {
                            monthtoget = 0;
                            connectUC.hydrodigitMethods.getAlarms();
                        } else {
                            monthtoget++;
                            connectUC.hydrodigitMethods.getMese(monthtoget);
                        }
                        break;
                    case 24:
                        connectUC.hydrodigitMethods.getVolumeLitri();
                        break;
                    case 48:
                        // The cast only succeeds if read holds a boxed long. Any other type
                        // throws, and the catch stops the read.
                        fwver = (long)read;
                        connectUC.hydrodigitMethods.getVolumeLitri();
                        break;
                    case 63:
                        break;
                    default:
                        break;
                    case -100: //all error cmd
                        // An error code from the device stops the read without showing a message.
                        stoploading();

                        break;
                }
            } catch (Exception) {
                stoploading();
                Invoke(new Action(() => MessageBox.Show(errconf)));
            }
            return 0;
        }

        private string ByteArrayToString(byte[] ba) {
            // Each byte becomes two lowercase hex digits, so { 0x0A, 0xFF } gives "0aff".
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        //convert u16 to date
        private DateTime U162dt(UInt16 d_t) {
            // The 16-bit value holds the year offset from 2000 in bits 15 to 9, the month in bits
            // 8 to 5 and the day in bits 4 to 0. Shifting left and then right inside a UInt16
            // isolates each field. For 12399, 12399 >> 9 is 24, and the low nine bits, 111, give
            // month 111 >> 5 = 3 and day 111 & 31 = 15. A month or day of 0 makes the DateTime
            // constructor throw, and getReads catches that.
            int year = (d_t >> 9) + 2000;
            UInt16 mount = (UInt16)(d_t << 7);
            mount >>= 12;
            UInt16 day = (UInt16)(d_t << 11);
            day >>= 11;
            DateTime date = new DateTime(year, mount, day);
            return date;
        }

        private void btnLastLetNodoXML_ItemClick(object sender, ItemClickEventArgs e) {
            // This export passes 16 where the other last-reading export passes 15.
            treeUC.archiveUC.ExportLastLett(16);
        }

        protected override void Dispose(bool disposing) {
            // Designer-created components are released only on an explicit dispose, before the
            // base form disposes.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
