/*
 * Lets the user edit stored appearance, contact and account settings, with live previews. The
 * constructor builds the form, swaps in resource strings and adds two preview controls: a menu bar
 * in groupBox2 and a sample button in groupBox1. Load copies the stored settings into those
 * previews, the colour swatches, the contact list and the account boxes. The combo, swatch and
 * arrow handlers change only the previews, the swatches, the list order and the NavTemp field.
 * Approve reads those controls back into Properties.Settings and saves, while Cancel closes
 * without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace ixtaZo
{
    public partial class DefDesign : Form
    {
        List<ListOfProperties> LanguageValue;
        
        public DefDesign()
        {
            // InitializeComponent has to run first, because Language_Init and the code below set
            // properties on controls it creates.
            InitializeComponent();
            // Overwrites the designer's fixed English captions with resource strings, so the
            // resource values are what the user sees.
            Language_Init();

            // navigateBar33 and btnTemplate are declared with the other controls but
            // InitializeComponent never creates them. They must exist here, before Load and the
            // change handlers use them.
            navigateBar33 = new MyWorld.Controls.OutlookNav.NavigateBar();
            this.navigateBar33.AlwaysUseSystemColors = false;
            this.navigateBar33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navigateBar33.CollapsibleWidth = 27;
            this.navigateBar33.DisplayedButtonCount = 0;
            this.navigateBar33.Location = new System.Drawing.Point(6, 19);
            this.navigateBar33.MinimumSize = new System.Drawing.Size(22, 100);
            this.navigateBar33.Name = "navigateBar33";
            this.navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Silver;
            this.navigateBar33.NavigateBarDisplayedButtonCount = 0;
            this.navigateBar33.SelectedButton = null;
            this.navigateBar33.Size = new System.Drawing.Size(188, 146);
            this.navigateBar33.TabIndex = 1;
            this.navigateBar33.Text = "navigateBar33";
            this.groupBox2.Controls.Add(this.navigateBar33);

            btnTemplate = new MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton();
            this.btnTemplate.Location = new System.Drawing.Point(32, 37);
            this.btnTemplate.Name = "fsButton3";
            this.btnTemplate.Size = new System.Drawing.Size(75, 23);
            this.btnTemplate.TabIndex = 0;
            this.btnTemplate.Text = "Button";
            btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.Aqua;
            this.groupBox1.Controls.Add(this.btnTemplate);
        }


        /// <summary>
        /// Each caption comes from the resources. label5 reuses the same TemplateType string as
        /// label2.
        /// </summary>
        private void Language_Init()
        {
            fsButton2.Text = ixtaZo.Properties.Resources.GLOBAL_Cancel;
            fsButton1.Text = ixtaZo.Properties.Resources.GLOBAL_Approve;
            tabGeneral.Text = ixtaZo.Properties.Resources.SETTINGS_GeneralTab;
            groupBox11.Text = ixtaZo.Properties.Resources.SETTINGS_SelectSearchEmailFolders;
            groupBox6.Text = ixtaZo.Properties.Resources.SETTINGS_GroupContactsDetailsSet;
            tabDesign.Text = ixtaZo.Properties.Resources.SETTINGS_DesignTab;
            groupBox4.Text = ixtaZo.Properties.Resources.SETTINGS_GroupButtonDesign; 
            groupBox1.Text = ixtaZo.Properties.Resources.SETTINGS_ButtonExample; 
            label2.Text = ixtaZo.Properties.Resources.SETTINGS_TemplateType; 
            label3.Text = ixtaZo.Properties.Resources.SETTINGS_TextColor;
            label4.Text = ixtaZo.Properties.Resources.SETTINGS_ButtonColor; 
            groupBox3.Text = ixtaZo.Properties.Resources.SETTINGS_MenuDesign;
            label5.Text = ixtaZo.Properties.Resources.SETTINGS_TemplateType;
            groupBox2.Text = ixtaZo.Properties.Resources.SETTINGS_MenuExample; 
            label7.Text = ixtaZo.Properties.Resources.SETTINGS_BackColor; 
            this.Text = ixtaZo.Properties.Resources.SETTINGS_Settings;
        }

        /// <summary>
        /// panel1 is the text-colour swatch. Seeding the shared dialog with the swatch's own colour
        /// means a dismissed dialog leaves Color at that value, so the reassignments keep the
        /// current colour.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            ColorDialog1.Color = panel1.BackColor;
            ColorDialog1.ShowDialog();
            panel1.BackColor = ColorDialog1.Color;
            // The preview button's ForeColor is the value Approve saves as Btn_TextColor, so the
            // preview holds the choice rather than the swatch.
            btnTemplate.ForeColor = ColorDialog1.Color;
            btnTemplate.Refresh();
        }

        /// <summary>
        /// panel2 is the button-colour swatch, and its result goes into the preview's ThemeColor,
        /// which Approve saves as Btn_Color.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            ColorDialog1.Color = panel2.BackColor;
            ColorDialog1.ShowDialog();
            panel2.BackColor = ColorDialog1.Color;
            btnTemplate.ThemeColor = ColorDialog1.Color;
            btnTemplate.Refresh();
        }

        /// <summary>
        /// The menu back colour changes only the swatch. Approve reads panel3.BackColor directly
        /// for Nav_BackColor.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            ColorDialog1.Color = panel3.BackColor;
            ColorDialog1.ShowDialog();
            panel3.BackColor = ColorDialog1.Color;
        }

        /// <summary>
        /// Maps a stored template name to a menu colour table. The match is exact and
        /// case-sensitive, so "Office2007Blue" gives Office2007Blue, while "office2007blue", an
        /// unknown name or null falls to Office2003Silver.
        /// </summary>
        internal static MyWorld.Controls.OutlookNav.NavigateBarColorTable convertTemp(string str)
        {
            switch (str)
            {

                case "Office2003Silver":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Silver;
                case "Office2003Blue":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Blue;
                case "Office2003Olive":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Olive;
                case "Office2007Black":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Black;
                case "Office2007Blue":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Blue;
                case "Office2007Silver":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Silver;
                case "SystemColor":
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.SystemColor;
                default:
                    return MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Silver;
                     
                
            }
        }

        /// <summary>
        /// The combo boxes are not preselected here, so NavTemp stays "" until the user picks a
        /// menu template. This is what lets Approve keep the stored Nav_Template.
        /// </summary>
        private void DefDesign_Load(object sender, EventArgs e)
        {
            navigateBar33.RightToLeft = Properties.Settings.Default.Nav_RigthLeft;
            navigateBar33.NavigateBarColorTable = convertTemp(Properties.Settings.Default.Nav_Template);
            panel3.BackColor = Properties.Settings.Default.Nav_BackColor;

            btnTemplate.ButtonTheme = Properties.Settings.Default.Btn_Template;
            btnTemplate.ThemeColor = Properties.Settings.Default.Btn_Color;
            btnTemplate.ForeColor = Properties.Settings.Default.Btn_TextColor;
            // The swatches mirror the preview button's colours, so each one opens the colour
            // dialog on the value currently stored.
            panel1.BackColor = Properties.Settings.Default.Btn_TextColor;
            panel2.BackColor = Properties.Settings.Default.Btn_Color;

            FillContactFieldsOrder();
            txtUserName.Text = Properties.Settings.Default.Google_User;
            // The password is stored encoded. basicDecrypt reverses the basicEncrypt call that
            // Approve uses when saving.
            txtPassword.Text = Connect.basicDecrypt(Properties.Settings.Default.Google_Password);

           
        }
        
        /// <summary>
        /// Appends the stored field names to the list in their saved order. That order is what the
        /// arrow buttons rearrange.
        /// </summary>
        private void FillContactFieldsOrder()
        {

            StringCollection col = ixtaZo.Properties.Settings.Default.Contact_Fields;
            foreach (string CN in col)
            {
                lstContactsPreference.Items.Add(CN);
            }
        }

        /// <summary>
        /// Builds a new collection from the list's current top-to-bottom order, so moves made with
        /// the arrows become the saved order. The string cast holds because Fill adds only strings.
        /// </summary>
        private StringCollection GetContactFieldsOrder()
        {
            StringCollection col = new StringCollection();

            foreach (string CN in lstContactsPreference.Items)
            {

                col.Add(CN);
                 
                
            }
            return col;

        }

        /// <summary>
        /// Linear scan that returns true at the first element equal to value, using ordinal string
        /// equality. An empty array gives false.
        /// </summary>
        private bool checkStringArray(string[] strArray, String value)
        {
            for (int i = 0; i < strArray.Length; i++)
                if (strArray[i] == value)
                    return true;
            return false;
        }

        private void fsButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Holds the menu template name chosen this session. "" means none was chosen.
        /// </summary>
        string NavTemp = "";

        /// <summary>
        /// Sets the preview button's theme from the item text. Approve saves the preview's
        /// ButtonTheme, not the combo text. Text that matches no case leaves the theme unchanged.
        /// </summary>
        private void cmbButtonsTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).SelectedItem.ToString())
            {
                case "Aqua":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.Aqua;
                    break;
                case "LiquidChromeXP":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.LiquidChromeXP; 
                    break;
                case "Hover3D":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.Hover3D;
                    break;
                case "WindowsXP":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.WindowsXP;
                    break;
                case "SoftGlassXP":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.SoftGlassXP;
                    break;
                case "OfficeXP":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.OfficeXP;
                    break;
                case "Office2003":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.Office2003;
                    break;
                case "MSNLoginButton":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.MSNLoginButton;
                    break;
                case "Macintosh":
                    btnTemplate.ButtonTheme = MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.Theme.Themes.Macintosh;
                    break;

            }
        }

        /// <summary>
        /// Records the chosen name for saving and applies the matching colour table to the preview.
        /// On the next Load, convertTemp turns the saved name back into a table.
        /// </summary>
        private void cmbNavtemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).SelectedItem.ToString())
                {
                    case "Office2003Silver":
                        NavTemp = "Office2003Silver";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Silver;
                        break;
                    case "Office2003Blue":
                        NavTemp = "Office2003Blue";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Blue;
                            break;
                    case "Office2003Olive":
                        NavTemp = "Office2003Olive";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2003Olive;
                            break;
                    case "Office2007Black":
                            NavTemp = "Office2007Black";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Black;
                            break;
                    case "Office2007Blue":
                        NavTemp = "Office2007Blue";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Blue;
                            break;
                    case "Office2007Silver":
                        NavTemp = "Office2007Silver";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.Office2007Silver;
                            break;
                    case "SystemColor":
                        NavTemp = "SystemColor";
                        navigateBar33.NavigateBarColorTable = MyWorld.Controls.OutlookNav.NavigateBarColorTable.SystemColor;
                            break;
                }
            
        }

        /// <summary>
        /// Every value is read from the preview controls or swatches, not from the combos.
        /// </summary>
        private void fsButton1_Click(object sender, EventArgs e)
        {
            // Skipped when no menu template was picked, so the value already stored survives.
            if(NavTemp !="")
                Properties.Settings.Default.Nav_Template = NavTemp;
            Properties.Settings.Default.Nav_BackColor = panel3.BackColor;
            Properties.Settings.Default.Btn_Color = btnTemplate.ThemeColor;
            Properties.Settings.Default.Btn_TextColor = btnTemplate.ForeColor;
            Properties.Settings.Default.Btn_Template = btnTemplate.ButtonTheme;
            Properties.Settings.Default.Contact_Fields = GetContactFieldsOrder();

            // Both fields are trimmed before saving, so " name " is stored as "name".
            Properties.Settings.Default.Google_User = txtUserName.Text.Trim();
            Properties.Settings.Default.Google_Password = Connect.basicEncrypt(txtPassword.Text.Trim());

            // Save persists the assignments above. The message is then shown, because the new
            // settings are expected to take effect only after a restart.
            Properties.Settings.Default.Save();
            MessageBox.Show(ixtaZo.Properties.Resources.SETTINGS_MESSAGE_Restart);
            this.Close();
        }

        /// <summary>
        /// Swaps the selected item with the one above it and moves the selection along, so repeated
        /// clicks keep moving the same item. Example: [A,B,C] with B selected (index 1) becomes
        /// [B,A,C] with index 0 selected. At index 0 nothing happens, and the SelectedIndices check
        /// skips the case with no selection.
        /// </summary>
        private void btnUpOrderFieldsContact_Click(object sender, EventArgs e)
        {
            if (lstContactsPreference.SelectedIndices.Count > 0)
            {
                int index = lstContactsPreference.SelectedIndex;
                if (index > 0)
                {
                    string temp = lstContactsPreference.Items[index - 1].ToString();
                    lstContactsPreference.Items[index - 1] = lstContactsPreference.Items[index];
                    lstContactsPreference.Items[index] = temp;
                    lstContactsPreference.SelectedIndex = index - 1;
                }
            }
        }

        /// <summary>
        /// Mirror of the up move. [A,B,C] with B selected becomes [A,C,B] with index 2 selected.
        /// The Count-1 bound makes the last item a no-op.
        /// </summary>
        private void btnDownOrderFieldsContact_Click(object sender, EventArgs e)
        {
            if (lstContactsPreference.SelectedIndices.Count > 0)
            {
                int index = lstContactsPreference.SelectedIndex;
                if (index < lstContactsPreference.Items.Count - 1)
                {
                    string temp = lstContactsPreference.Items[index + 1].ToString();
                    lstContactsPreference.Items[index + 1] = lstContactsPreference.Items[index];
                    lstContactsPreference.Items[index] = temp;
                    lstContactsPreference.SelectedIndex = index + 1;
                }
            }
        }
        
    }
}
