/*
 * Packs the control's checkbox, combo box and numeric settings into configuration bytes: a
 * two-byte month mask, a one-byte hour window, a big-endian two-byte interval and a one-byte
 * weekday mask. Each conf method reads the form controls independently, so they can be called in
 * any order. The partial class also opens a key dialog and disposes designer components.
 */
using System;

namespace TorraRel.uc.config {
    partial class ConfigUC_AmbSensor {
        /// <summary>
        /// September to December fill the low four bits of aux[0], and January to August fill bits
        /// 0 to 7 of aux[1].
        /// </summary>
        private byte[] conf2() {
            byte[] aux = new byte[2];
            if (ckDec.Checked) aux[0] += 8;
            if (ckNov.Checked) aux[0] += 4;
            if (ckOct.Checked) aux[0] += 2;
            if (ckSep.Checked) aux[0] += 1;
            if (ckAgu.Checked) aux[1] += 128;
            if (ckJul.Checked) aux[1] += 64;
            if (ckJun.Checked) aux[1] += 32;
            if (ckMay.Checked) aux[1] += 16;
            if (ckApr.Checked) aux[1] += 8;
            if (ckMar.Checked) aux[1] += 4;
            if (ckFeb.Checked) aux[1] += 2;
            if (ckJan.Checked) aux[1] += 1;
            return aux;
        }
        private byte conf3() {
            byte aux = 0;
            byte fromHour = Convert.ToByte(cbFromHour.Text);
            byte toHour = Convert.ToByte(cbToHour.Text);
            // Halving makes hours 0 to 23 fit in a nibble, so odd hours round down; from 8 to 18
            // gives 4*16+9 = 0x49.
            fromHour = (byte)(fromHour / 2);
            toHour = (byte)(toHour / 2);
            aux = (byte)((fromHour*16) + toHour);
            return aux;
        }
        private byte[] conf4() {
            byte[] aux = new byte[2];
            if (ckTransInterval.Checked == true) {
                ushort val = (ushort)nuInterval.Value;
                aux[0] = (byte)(val/256);
                // val*256 is computed as int, so dividing by 256 restores val and the cast keeps
                // the low byte; 300 gives {1, 44}, and an unchecked box leaves {0, 0}.
                aux[1] = (byte)((val*256) / 256);
            }
            return aux;
        }
        private byte conf5() {
            // Sunday is bit 0 through Saturday at bit 6, and bit 7 is always clear.
            byte retVal = 0x0;
            if (ckSun.Checked) retVal += (byte)(1 << 0);
            if (ckMon.Checked) retVal += (byte)(1 << 1);
            if (ckTue.Checked) retVal += (byte)(1 << 2);
            if (ckWed.Checked) retVal += (byte)(1 << 3);
            if (ckThu.Checked) retVal += (byte)(1 << 4);
            if (ckFri.Checked) retVal += (byte)(1 << 5);
            if (ckSat.Checked) retVal += (byte)(1 << 6);
            return retVal;
        }
        private byte conf7() {
            byte retVal = 0x0;
            return retVal;
        }


        private void btnManageCrypt_Click(object sender, EventArgs e) {
            form.ManageAESKey frm = new form.ManageAESKey();
            // ShowDialog blocks until the key dialog closes.
            frm.ShowDialog();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
