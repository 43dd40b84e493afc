/*
 * Translates this water/heat configuration control's labels and rebuilds its unit-of-measure and
 * counter-type combos from those strings. It also keeps per-device, per-config copies of the
 * settings when the user switches device or config type. setUM and setCounterType read the label
 * fields that LoadLanguage fills, so LoadLanguage must run before them. setUM ends by calling
 * setMoltiplicatore, which picks the litres multiplier from the medium and the unit and locks or
 * unlocks it. The two EditValueChanging handlers fire before the selection changes, so what they
 * save belongs to the outgoing choice.
 */
using TorraRel.db;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using TorraRel.Properties;
using DevExpress.XtraEditors;

namespace TorraRel.uc.config
{
	public partial class ConfigUC_Water : UserControl
	{

		public void LoadLanguage()
		{
			// Translates the control's own captions first, because the button and battery labels
			// built below are copied from the translated texts.
			LangManager.LoadLanguageUC(this, this.ucform_id);
			this.lblUMLiters = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMLiters));
			this.lblUMUSGallon = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMUSGallon));
			this.lblUMkWh = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkWh));
			this.lblUMJoule = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMJoule));
			this.lblUMkJ = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkJ));
			this.lblUMkCal = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkCal));
			this.lblUMBTU = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMBTU));
			this.lblUMdakWh = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMdakWh));
			this.lblUMhkWh= LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMhkWh));
			this.lblKIndex1 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblKIndex1));
			this.lblKIndex2 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblKIndex2));
			this.lblKIndex3 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblKIndex3));
			this.lblCounterType1 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType1));
			this.lblCounterType2 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType2));
			this.lblCounterType3 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType3));
			this.lblCounterType4 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType4));
			this.lblCounterType5 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType5));
			this.lblCounterType6 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType6));
			this.lblCounterType7 = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblCounterType7));
			this.errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.hiErrConfig));
			this.pwderr = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.pwdIrError));
			this.selporta = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.seleziona_IR));
			this.opriuscita = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.opRiuscita));
		

			// The combos are rebuilt only after every label field above is set, since their items
			// are those strings.
			setUM();

			setCounterType();

			computeBatteryLife();
			// Substring on an empty caption, or a radio group with too few items, throws here; the
			// exception is swallowed and the later captions keep their earlier text.
			try
			{
				// Capitalises only the first character, so "leggi" becomes "Leggi" and the rest is
				// left as it is.
				String firstLetter = btnLeggi.Text.Substring(0, 1);
				firstLetter = firstLetter.ToUpper();
				btnLeggi.Text = firstLetter + btnLeggi.Text.Substring(1);

				btnScriviKeyLora.Text = btnConfigura.Text;
				// Each battery caption is the battery label plus one type description, for example
				// "Battery - " followed by the description of item 0.
				lblBattwmbus.Text = lblBattery.Text + " - " + rgComboType.Properties.Items[0].Description;
				lblbattlora.Text = lblBattery.Text + " - " + rgComboType.Properties.Items[1].Description;

				lblBattCombo.Text = lblBattery.Text + " - " + rgHidridigitType.Properties.Items[1].Description;
			}
			catch (Exception)
			{

			}

		}

		/// <summary>
		/// Maps the outgoing device value to row 0, 1 or 2 of the cached arrays and pairs it with
		/// the current config index; any other device value saves nothing.
		/// </summary>
		private void rgDeviceType_Water_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (e.OldValue != null)
			{
				if ((short)e.OldValue == (short)SupportedUC.WATER_METER)
				{
					saveTempConfig(0, rgConfigType.SelectedIndex);
				}
				else if ((short)e.OldValue == (short)SupportedUC.HEAT_RANGE_1)
				{
					saveTempConfig(1, rgConfigType.SelectedIndex);
				}
				else if ((short)e.OldValue == (short)SupportedUC.HEAT_RANGE_2)
				{
					saveTempConfig(2, rgConfigType.SelectedIndex);
				}
            }

		}

		private void rgConfigType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (e.OldValue != null)
			{
				// The old config edit value itself is used as the column index, together with the
				// current device row.
				saveTempConfig(rgDeviceType_Water.SelectedIndex, (short)e.OldValue);
			}

			
		}

		/// <summary>
		/// Index -1 means nothing is selected, so nothing is stored. A slot is only overwritten
		/// when it already holds data; a null or empty slot stays empty. The consumption value is
		/// kept as a string in a parallel array under the same indexes.
		/// </summary>
		private void saveTempConfig(int indexDevice, int indexConfig)
		{
			if (indexDevice != -1 && indexConfig != -1)
			{
				if (!String.IsNullOrEmpty(saveTempConfigData[indexDevice, indexConfig]))
				{

					saveTempConfigData[indexDevice, indexConfig] = prepareDBConfig((short)indexDevice, (short)indexConfig);
					saveTempConfigConsumo[indexDevice, indexConfig] = nuValue.Value.ToString();
				}
			}
		}

		/// <summary>
		/// Medium 0 lists seven energy units, media 2 and 3 list litres and US gallons, and medium
		/// 1 lists only kWh.
		/// </summary>
		private void setUM()
		{
			cbUM.Properties.Items.Clear();

			if (rgMedium.SelectedIndex == 0) 
			{
				cbUM.Properties.Items.Add(lblUMJoule);
				cbUM.Properties.Items.Add(lblUMkJ);
				cbUM.Properties.Items.Add(lblUMkWh);
				cbUM.Properties.Items.Add(lblUMkCal);
				cbUM.Properties.Items.Add(lblUMBTU);
				cbUM.Properties.Items.Add(lblUMdakWh);
				cbUM.Properties.Items.Add(lblUMhkWh);

			}
			else if (rgMedium.SelectedIndex == 2 || rgMedium.SelectedIndex == 3)
			{
				cbUM.Properties.Items.Add(lblUMLiters);
				cbUM.Properties.Items.Add(lblUMUSGallon);

			}
			else if (rgMedium.SelectedIndex == 1)
			{
				cbUM.Properties.Items.Add(lblUMkWh);
			}

	
			// The first unit is selected before setMoltiplicatore runs, so its gallon check sees
			// the new unit.
			cbUM.SelectedIndex = 0;

			this.setMoltiplicatore();

			this.lblValue.Text = this.cbUM.Text;

			// Only HEAT_RANGE_2 shows the chosen unit beside the value; every other device type
			// shows litres.
			if (this.rgDeviceType_Water.SelectedIndex != this.rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)SupportedUC.HEAT_RANGE_2))
			{
				this.lblValue.Text = lblUMLiters;
			}
			
			

		}

		/// <summary>
		/// Adds seven items whose value and image index both equal their position, 0 to 6, so item
		/// 3 shows image 3.
		/// </summary>
		private void setCounterType()
		{
			cbCounterType.Properties.Items.Clear();
			
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType1, 0, 0));
		    cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType2, 1, 1));
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType3, 2, 2));
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType4, 3, 3));
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType5, 4, 4));
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType6, 5, 5));
			cbCounterType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lblCounterType7, 6, 6));

		    this.cbCounterType.Properties.SmallImages = (imageCollectionSmall);
		    this.cbCounterType.Properties.LargeImages = (imageCollection);
			


			this.cbCounterType.SelectedIndex = 0;

		}

		/// <summary>
		/// Media 0 and 1, or a gallon unit, force multiplier index 0 and lock it. Medium 3 forces
		/// index 3 and locks it. Otherwise it resets to 0 and the user can change it; for example,
		/// medium 2 with litres gives index 0, enabled.
		/// </summary>
		private void setMoltiplicatore()
		{
			if(this.rgMedium.SelectedIndex == 0 || this.rgMedium.SelectedIndex == 1)
			{
				this.rgLitres.SelectedIndex = 0;
				this.rgLitres.Enabled = false;
			}
			else if (this.cbUM.SelectedText == lblUMUSGallon || this.cbUM.Text == lblUMUSGallon) 
			{
				this.rgLitres.SelectedIndex = 0;
				this.rgLitres.Enabled = false;
			}
			else if (this.rgMedium.SelectedIndex == 3)
			{
				this.rgLitres.SelectedIndex = 3;
				this.rgLitres.Enabled = false;
			}
			else
			{
				this.rgLitres.SelectedIndex = 0;
				this.rgLitres.Enabled = true;
			}
			
		}

	}
}
