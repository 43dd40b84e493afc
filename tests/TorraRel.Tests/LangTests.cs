/*
 * Checks LangManager's text lookup and form translation against the LG_LABELS and LG_DICTIONARY
 * tables. Translate adds a label for a form id and its text for language 1. PanelUC has a bar
 * button, a radio group, a nested label and a label with no text, so LoadLanguageUC is checked on
 * each kind of element. The same checks run again after the default language changes and changes
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TorraRel.db;
using TorraRel.Properties;
using Xunit;

namespace TorraRel.Tests
{
    public class LangTests
    {
        private class PanelUC : UserControl
        {
            public BarButtonItem barBtnRead = new BarButtonItem { Caption = "Leggi" };
            public RadioGroup rgType = new RadioGroup();
            /// <summary>
            /// lblKept gets a label row but no dictionary text, so it shows whether a missing text
            /// leaves the designer text alone.
            /// </summary>
            public Label lblKept = new Label { Name = "lblKept", Text = "Designer" };

            public PanelUC()
            {
                rgType.Properties.Items.Add(new RadioGroupItem((short)1, "Uno"));
                rgType.Properties.Items.Add(new RadioGroupItem((short)2, "Due"));
                Controls.Add(rgType);
                // The label sits inside a Panel, so it is only reached if translation walks nested
                // controls.
                Controls.Add(new Panel { Controls = { new Label { Name = "lblInside", Text = "Designer" } } });
                Controls.Add(lblKept);
            }
        }

        private static void Translate(short id_form, string label, string text)
        {
            DBManager.ExecuteScalar("INSERT INTO LG_LABELS (ID_FORM, LABEL) VALUES (?, ?)", TestApp.MainConn, id_form, label);
            // MAX(ID_LABEL) ties the text to the label just inserted.
            DBManager.ExecuteScalar("INSERT INTO LG_DICTIONARY (ID_LABEL, ID_LANG, TEXT) SELECT MAX(ID_LABEL), 1, ? FROM LG_LABELS", TestApp.MainConn, text);
        }

        [Fact]
        public void TextsComeFromTheDictionaryElseFromTheResourcesElseTheName()
        {
            TestApp.Start();
            // With no dictionary row, the resource text is returned, and an unknown name comes
            // back unchanged.
            Assert.Equal(Resources.lblUser, LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUser)));
            Assert.Equal("NoSuchText", LangManager.TranslatedMessage("NoSuchText"));

            Translate(3, "lblUser", "Utente");
            Assert.Equal("Utente", LangManager.TranslatedMessage("lblUser"));
        }

        [Fact]
        public void AFormsLabelsGiveItsElementsTheirTexts()
        {
            TestApp.Start();
            Translate(900, "barBtnRead", "Read");
            // The group name plus item value 2 names the second button; value 1 has no label, so
            // "Uno" stays.
            Translate(900, "rgType2", "Two");
            Translate(900, "lblInside", "Inside");
            // A label equal to the control's class name sets the control's own Text.
            Translate(900, "PanelUC", "Panel");
            DBManager.ExecuteScalar("INSERT INTO LG_LABELS (ID_FORM, LABEL) VALUES (900, 'lblKept')", TestApp.MainConn);

            PanelUC panel = new PanelUC();
            LangManager.LoadLanguageUC(panel, 900);

            Assert.Equal("Read", panel.barBtnRead.Caption);
            Assert.Equal("Two", panel.rgType.Properties.Items[1].Description);
            Assert.Equal("Uno", panel.rgType.Properties.Items[0].Description);
            Assert.Equal("Inside", panel.Controls.Find("lblInside", true)[0].Text);
            Assert.Equal("Panel", panel.Text);
            Assert.Equal("Designer", panel.lblKept.Text);
            Assert.Equal(new[] { "Uno", "Two" }, Buttons(panel.rgType));

            // A language without these texts shows the first texts again, as a start in it does.
            Assert.True(DBManager.ImportLanguage("deutsch", new List<Tuple<short, string, string>>()));
            Assert.True(DBManager.SetDefaultLanguage(Convert.ToInt64(DBManager.GetLanguages().Rows[1]["ID_LANG"])));
            LangManager.LoadLanguageUC(panel, 900);
            // The caption and nested label return to their designer texts, and the panel, which
            // had none, returns to an empty text.
            Assert.Equal(new[] { "Leggi", "Designer", "" }, new[] { panel.barBtnRead.Caption, panel.Controls.Find("lblInside", true)[0].Text, panel.Text });
            Assert.Equal(new[] { "Uno", "Due" }, Buttons(panel.rgType));

            Assert.True(DBManager.SetDefaultLanguage(1));
            LangManager.LoadLanguageUC(panel, 900);
            Assert.Equal(new[] { "Read", "Inside", "Panel" }, new[] { panel.barBtnRead.Caption, panel.Controls.Find("lblInside", true)[0].Text, panel.Text });
            Assert.Equal(new[] { "Uno", "Two" }, Buttons(panel.rgType));
        }

        /// <summary>The texts a radio group shows on its buttons.</summary>
        private static string[] Buttons(RadioGroup group) =>
            group.Controls[0].Controls.OfType<RadioButton>().Select(b => b.Text).ToArray();

        [Fact]
        public void FilesUseTheStoredEncoding()
        {
            // encoding is a static string: GetEncodingStr hands it back, and "default" maps to
            // Encoding.Default.
            LangManager.encoding = "iso-8859-1";
            Assert.Equal("iso-8859-1", LangManager.GetEncodingStr());
            LangManager.encoding = "default";
            Assert.Equal(Encoding.Default, LangManager.GetEncoding());
        }
    }
}
