namespace Core.MetalDetection
{
    partial class ModSettings
    {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModSettings));
            this.lblSetting1 = new System.Windows.Forms.Label();
            this.txtActualValue1 = new System.Windows.Forms.TextBox();
            this.ddlUnitOfMeasure1 = new System.Windows.Forms.ComboBox();
            this.ddlResult1 = new System.Windows.Forms.ComboBox();
            this.lblAcceptanceCriteria1 = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.Label();
            this.lblActualValue = new System.Windows.Forms.Label();
            this.lblUnitOfMeasure = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblPlatform = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblTestType = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria2 = new System.Windows.Forms.Label();
            this.ddlResult2 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure2 = new System.Windows.Forms.ComboBox();
            this.txtActualValue2 = new System.Windows.Forms.TextBox();
            this.lblSetting2 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria4 = new System.Windows.Forms.Label();
            this.ddlResult4 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure4 = new System.Windows.Forms.ComboBox();
            this.txtActualValue4 = new System.Windows.Forms.TextBox();
            this.lblSetting4 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria3 = new System.Windows.Forms.Label();
            this.ddlResult3 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure3 = new System.Windows.Forms.ComboBox();
            this.txtActualValue3 = new System.Windows.Forms.TextBox();
            this.lblSetting3 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria5 = new System.Windows.Forms.Label();
            this.ddlResult5 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure5 = new System.Windows.Forms.ComboBox();
            this.txtActualValue5 = new System.Windows.Forms.TextBox();
            this.lblSetting5 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria10 = new System.Windows.Forms.Label();
            this.ddlResult10 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure10 = new System.Windows.Forms.ComboBox();
            this.txtActualValue10 = new System.Windows.Forms.TextBox();
            this.lblSetting10 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria9 = new System.Windows.Forms.Label();
            this.ddlResult9 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure9 = new System.Windows.Forms.ComboBox();
            this.txtActualValue9 = new System.Windows.Forms.TextBox();
            this.lblSetting9 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria8 = new System.Windows.Forms.Label();
            this.ddlResult8 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure8 = new System.Windows.Forms.ComboBox();
            this.txtActualValue8 = new System.Windows.Forms.TextBox();
            this.lblSetting8 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria7 = new System.Windows.Forms.Label();
            this.ddlResult7 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure7 = new System.Windows.Forms.ComboBox();
            this.txtActualValue7 = new System.Windows.Forms.TextBox();
            this.lblSetting7 = new System.Windows.Forms.Label();
            this.lblAcceptanceCriteria6 = new System.Windows.Forms.Label();
            this.ddlResult6 = new System.Windows.Forms.ComboBox();
            this.ddlUnitOfMeasure6 = new System.Windows.Forms.ComboBox();
            this.txtActualValue6 = new System.Windows.Forms.TextBox();
            this.lblSetting6 = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSetting1
            // 
            this.lblSetting1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting1.Location = new System.Drawing.Point(3, 150);
            this.lblSetting1.Name = "lblSetting1";
            this.lblSetting1.Size = new System.Drawing.Size(246, 37);
            this.lblSetting1.TabIndex = 0;
            this.lblSetting1.Text = "Power Drive High F";
            // 
            // txtActualValue1
            // 
            this.txtActualValue1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue1.Location = new System.Drawing.Point(255, 150);
            this.txtActualValue1.MaxLength = 30;
            this.txtActualValue1.Name = "txtActualValue1";
            this.txtActualValue1.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue1.TabIndex = 1;
            // 
            // ddlUnitOfMeasure1
            // 
            this.ddlUnitOfMeasure1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure1.FormattingEnabled = true;
            this.ddlUnitOfMeasure1.Location = new System.Drawing.Point(424, 150);
            this.ddlUnitOfMeasure1.Name = "ddlUnitOfMeasure1";
            this.ddlUnitOfMeasure1.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure1.TabIndex = 2;
            // 
            // ddlResult1
            // 
            this.ddlResult1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult1.FormattingEnabled = true;
            this.ddlResult1.Location = new System.Drawing.Point(480, 150);
            this.ddlResult1.Name = "ddlResult1";
            this.ddlResult1.Size = new System.Drawing.Size(97, 25);
            this.ddlResult1.TabIndex = 3;
            // 
            // lblAcceptanceCriteria1
            // 
            this.lblAcceptanceCriteria1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria1.Location = new System.Drawing.Point(583, 154);
            this.lblAcceptanceCriteria1.Name = "lblAcceptanceCriteria1";
            this.lblAcceptanceCriteria1.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria1.TabIndex = 4;
            this.lblAcceptanceCriteria1.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // lblSetting
            // 
            this.lblSetting.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting.Location = new System.Drawing.Point(3, 128);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(144, 25);
            this.lblSetting.TabIndex = 622;
            this.lblSetting.Text = "Setting";
            // 
            // lblActualValue
            // 
            this.lblActualValue.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualValue.Location = new System.Drawing.Point(252, 128);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Size = new System.Drawing.Size(146, 19);
            this.lblActualValue.TabIndex = 623;
            this.lblActualValue.Text = "Actual Value";
            // 
            // lblUnitOfMeasure
            // 
            this.lblUnitOfMeasure.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(424, 128);
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(45, 19);
            this.lblUnitOfMeasure.TabIndex = 624;
            this.lblUnitOfMeasure.Text = "UoM";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(478, 128);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(74, 19);
            this.lblResult.TabIndex = 625;
            this.lblResult.Text = "Result";
            // 
            // lblAcceptanceCriteria
            // 
            this.lblAcceptanceCriteria.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria.Location = new System.Drawing.Point(583, 128);
            this.lblAcceptanceCriteria.Name = "lblAcceptanceCriteria";
            this.lblAcceptanceCriteria.Size = new System.Drawing.Size(177, 19);
            this.lblAcceptanceCriteria.TabIndex = 626;
            this.lblAcceptanceCriteria.Text = "Acceptance Criteria";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(208, 24);
            this.lblModelName.TabIndex = 675;
            this.lblModelName.Text = "Model:";
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(318, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(466, 23);
            this.lblAsFound.TabIndex = 680;
            this.lblAsFound.Text = "Synerex Toledo Valvimex Metal Detection";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPlatform
            // 
            this.lblPlatform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPlatform.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlatform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblPlatform.Location = new System.Drawing.Point(16, 64);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(264, 24);
            this.lblPlatform.TabIndex = 676;
            this.lblPlatform.Text = "Platform:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 674;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblTestType
            // 
            this.lblTestType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTestType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType.ForeColor = System.Drawing.Color.Lime;
            this.lblTestType.Location = new System.Drawing.Point(520, 35);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(264, 23);
            this.lblTestType.TabIndex = 673;
            this.lblTestType.Text = "Factory Settings";
            this.lblTestType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 672;
            this.lblCertificate.Text = "Performance Verification Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 678;
            // 
            // lblAcceptanceCriteria2
            // 
            this.lblAcceptanceCriteria2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria2.Location = new System.Drawing.Point(583, 191);
            this.lblAcceptanceCriteria2.Name = "lblAcceptanceCriteria2";
            this.lblAcceptanceCriteria2.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria2.TabIndex = 685;
            this.lblAcceptanceCriteria2.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult2
            // 
            this.ddlResult2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult2.FormattingEnabled = true;
            this.ddlResult2.Location = new System.Drawing.Point(480, 187);
            this.ddlResult2.Name = "ddlResult2";
            this.ddlResult2.Size = new System.Drawing.Size(97, 25);
            this.ddlResult2.TabIndex = 684;
            // 
            // ddlUnitOfMeasure2
            // 
            this.ddlUnitOfMeasure2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure2.FormattingEnabled = true;
            this.ddlUnitOfMeasure2.Location = new System.Drawing.Point(424, 187);
            this.ddlUnitOfMeasure2.Name = "ddlUnitOfMeasure2";
            this.ddlUnitOfMeasure2.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure2.TabIndex = 683;
            // 
            // txtActualValue2
            // 
            this.txtActualValue2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue2.Location = new System.Drawing.Point(255, 187);
            this.txtActualValue2.MaxLength = 30;
            this.txtActualValue2.Name = "txtActualValue2";
            this.txtActualValue2.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue2.TabIndex = 682;
            // 
            // lblSetting2
            // 
            this.lblSetting2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting2.Location = new System.Drawing.Point(3, 187);
            this.lblSetting2.Name = "lblSetting2";
            this.lblSetting2.Size = new System.Drawing.Size(246, 38);
            this.lblSetting2.TabIndex = 681;
            this.lblSetting2.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria4
            // 
            this.lblAcceptanceCriteria4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria4.Location = new System.Drawing.Point(583, 264);
            this.lblAcceptanceCriteria4.Name = "lblAcceptanceCriteria4";
            this.lblAcceptanceCriteria4.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria4.TabIndex = 695;
            this.lblAcceptanceCriteria4.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult4
            // 
            this.ddlResult4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult4.FormattingEnabled = true;
            this.ddlResult4.Location = new System.Drawing.Point(480, 260);
            this.ddlResult4.Name = "ddlResult4";
            this.ddlResult4.Size = new System.Drawing.Size(97, 25);
            this.ddlResult4.TabIndex = 694;
            // 
            // ddlUnitOfMeasure4
            // 
            this.ddlUnitOfMeasure4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure4.FormattingEnabled = true;
            this.ddlUnitOfMeasure4.Location = new System.Drawing.Point(423, 260);
            this.ddlUnitOfMeasure4.Name = "ddlUnitOfMeasure4";
            this.ddlUnitOfMeasure4.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure4.TabIndex = 693;
            // 
            // txtActualValue4
            // 
            this.txtActualValue4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue4.Location = new System.Drawing.Point(255, 260);
            this.txtActualValue4.MaxLength = 30;
            this.txtActualValue4.Name = "txtActualValue4";
            this.txtActualValue4.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue4.TabIndex = 692;
            // 
            // lblSetting4
            // 
            this.lblSetting4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting4.Location = new System.Drawing.Point(3, 260);
            this.lblSetting4.Name = "lblSetting4";
            this.lblSetting4.Size = new System.Drawing.Size(249, 35);
            this.lblSetting4.TabIndex = 691;
            this.lblSetting4.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria3
            // 
            this.lblAcceptanceCriteria3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria3.Location = new System.Drawing.Point(583, 229);
            this.lblAcceptanceCriteria3.Name = "lblAcceptanceCriteria3";
            this.lblAcceptanceCriteria3.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria3.TabIndex = 690;
            this.lblAcceptanceCriteria3.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult3
            // 
            this.ddlResult3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult3.FormattingEnabled = true;
            this.ddlResult3.Location = new System.Drawing.Point(480, 225);
            this.ddlResult3.Name = "ddlResult3";
            this.ddlResult3.Size = new System.Drawing.Size(97, 25);
            this.ddlResult3.TabIndex = 689;
            // 
            // ddlUnitOfMeasure3
            // 
            this.ddlUnitOfMeasure3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure3.FormattingEnabled = true;
            this.ddlUnitOfMeasure3.Location = new System.Drawing.Point(423, 225);
            this.ddlUnitOfMeasure3.Name = "ddlUnitOfMeasure3";
            this.ddlUnitOfMeasure3.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure3.TabIndex = 688;
            // 
            // txtActualValue3
            // 
            this.txtActualValue3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue3.Location = new System.Drawing.Point(255, 225);
            this.txtActualValue3.MaxLength = 30;
            this.txtActualValue3.Name = "txtActualValue3";
            this.txtActualValue3.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue3.TabIndex = 687;
            // 
            // lblSetting3
            // 
            this.lblSetting3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting3.Location = new System.Drawing.Point(3, 225);
            this.lblSetting3.Name = "lblSetting3";
            this.lblSetting3.Size = new System.Drawing.Size(246, 35);
            this.lblSetting3.TabIndex = 686;
            this.lblSetting3.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria5
            // 
            this.lblAcceptanceCriteria5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria5.Location = new System.Drawing.Point(583, 299);
            this.lblAcceptanceCriteria5.Name = "lblAcceptanceCriteria5";
            this.lblAcceptanceCriteria5.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria5.TabIndex = 700;
            this.lblAcceptanceCriteria5.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult5
            // 
            this.ddlResult5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult5.FormattingEnabled = true;
            this.ddlResult5.Location = new System.Drawing.Point(480, 295);
            this.ddlResult5.Name = "ddlResult5";
            this.ddlResult5.Size = new System.Drawing.Size(97, 25);
            this.ddlResult5.TabIndex = 699;
            // 
            // ddlUnitOfMeasure5
            // 
            this.ddlUnitOfMeasure5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure5.FormattingEnabled = true;
            this.ddlUnitOfMeasure5.Location = new System.Drawing.Point(423, 295);
            this.ddlUnitOfMeasure5.Name = "ddlUnitOfMeasure5";
            this.ddlUnitOfMeasure5.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure5.TabIndex = 698;
            // 
            // txtActualValue5
            // 
            this.txtActualValue5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue5.Location = new System.Drawing.Point(255, 295);
            this.txtActualValue5.MaxLength = 30;
            this.txtActualValue5.Name = "txtActualValue5";
            this.txtActualValue5.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue5.TabIndex = 697;
            // 
            // lblSetting5
            // 
            this.lblSetting5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting5.Location = new System.Drawing.Point(3, 295);
            this.lblSetting5.Name = "lblSetting5";
            this.lblSetting5.Size = new System.Drawing.Size(246, 34);
            this.lblSetting5.TabIndex = 696;
            this.lblSetting5.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria10
            // 
            this.lblAcceptanceCriteria10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria10.Location = new System.Drawing.Point(583, 475);
            this.lblAcceptanceCriteria10.Name = "lblAcceptanceCriteria10";
            this.lblAcceptanceCriteria10.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria10.TabIndex = 725;
            this.lblAcceptanceCriteria10.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult10
            // 
            this.ddlResult10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult10.FormattingEnabled = true;
            this.ddlResult10.Location = new System.Drawing.Point(480, 471);
            this.ddlResult10.Name = "ddlResult10";
            this.ddlResult10.Size = new System.Drawing.Size(97, 25);
            this.ddlResult10.TabIndex = 724;
            // 
            // ddlUnitOfMeasure10
            // 
            this.ddlUnitOfMeasure10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure10.FormattingEnabled = true;
            this.ddlUnitOfMeasure10.Location = new System.Drawing.Point(423, 471);
            this.ddlUnitOfMeasure10.Name = "ddlUnitOfMeasure10";
            this.ddlUnitOfMeasure10.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure10.TabIndex = 723;
            // 
            // txtActualValue10
            // 
            this.txtActualValue10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue10.Location = new System.Drawing.Point(255, 471);
            this.txtActualValue10.MaxLength = 30;
            this.txtActualValue10.Name = "txtActualValue10";
            this.txtActualValue10.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue10.TabIndex = 722;
            // 
            // lblSetting10
            // 
            this.lblSetting10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting10.Location = new System.Drawing.Point(3, 467);
            this.lblSetting10.Name = "lblSetting10";
            this.lblSetting10.Size = new System.Drawing.Size(246, 37);
            this.lblSetting10.TabIndex = 721;
            this.lblSetting10.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria9
            // 
            this.lblAcceptanceCriteria9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria9.Location = new System.Drawing.Point(583, 440);
            this.lblAcceptanceCriteria9.Name = "lblAcceptanceCriteria9";
            this.lblAcceptanceCriteria9.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria9.TabIndex = 720;
            this.lblAcceptanceCriteria9.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult9
            // 
            this.ddlResult9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult9.FormattingEnabled = true;
            this.ddlResult9.Location = new System.Drawing.Point(480, 436);
            this.ddlResult9.Name = "ddlResult9";
            this.ddlResult9.Size = new System.Drawing.Size(97, 25);
            this.ddlResult9.TabIndex = 719;
            // 
            // ddlUnitOfMeasure9
            // 
            this.ddlUnitOfMeasure9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure9.FormattingEnabled = true;
            this.ddlUnitOfMeasure9.Location = new System.Drawing.Point(424, 436);
            this.ddlUnitOfMeasure9.Name = "ddlUnitOfMeasure9";
            this.ddlUnitOfMeasure9.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure9.TabIndex = 718;
            // 
            // txtActualValue9
            // 
            this.txtActualValue9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue9.Location = new System.Drawing.Point(255, 436);
            this.txtActualValue9.MaxLength = 30;
            this.txtActualValue9.Name = "txtActualValue9";
            this.txtActualValue9.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue9.TabIndex = 717;
            // 
            // lblSetting9
            // 
            this.lblSetting9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting9.Location = new System.Drawing.Point(3, 433);
            this.lblSetting9.Name = "lblSetting9";
            this.lblSetting9.Size = new System.Drawing.Size(246, 34);
            this.lblSetting9.TabIndex = 716;
            this.lblSetting9.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria8
            // 
            this.lblAcceptanceCriteria8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria8.Location = new System.Drawing.Point(583, 406);
            this.lblAcceptanceCriteria8.Name = "lblAcceptanceCriteria8";
            this.lblAcceptanceCriteria8.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria8.TabIndex = 715;
            this.lblAcceptanceCriteria8.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult8
            // 
            this.ddlResult8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult8.FormattingEnabled = true;
            this.ddlResult8.Location = new System.Drawing.Point(480, 403);
            this.ddlResult8.Name = "ddlResult8";
            this.ddlResult8.Size = new System.Drawing.Size(97, 25);
            this.ddlResult8.TabIndex = 714;
            // 
            // ddlUnitOfMeasure8
            // 
            this.ddlUnitOfMeasure8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure8.FormattingEnabled = true;
            this.ddlUnitOfMeasure8.Location = new System.Drawing.Point(424, 403);
            this.ddlUnitOfMeasure8.Name = "ddlUnitOfMeasure8";
            this.ddlUnitOfMeasure8.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure8.TabIndex = 713;
            // 
            // txtActualValue8
            // 
            this.txtActualValue8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue8.Location = new System.Drawing.Point(255, 403);
            this.txtActualValue8.MaxLength = 30;
            this.txtActualValue8.Name = "txtActualValue8";
            this.txtActualValue8.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue8.TabIndex = 712;
            // 
            // lblSetting8
            // 
            this.lblSetting8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting8.Location = new System.Drawing.Point(3, 398);
            this.lblSetting8.Name = "lblSetting8";
            this.lblSetting8.Size = new System.Drawing.Size(246, 35);
            this.lblSetting8.TabIndex = 711;
            this.lblSetting8.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria7
            // 
            this.lblAcceptanceCriteria7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria7.Location = new System.Drawing.Point(583, 373);
            this.lblAcceptanceCriteria7.Name = "lblAcceptanceCriteria7";
            this.lblAcceptanceCriteria7.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria7.TabIndex = 710;
            this.lblAcceptanceCriteria7.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult7
            // 
            this.ddlResult7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult7.FormattingEnabled = true;
            this.ddlResult7.Location = new System.Drawing.Point(480, 369);
            this.ddlResult7.Name = "ddlResult7";
            this.ddlResult7.Size = new System.Drawing.Size(97, 25);
            this.ddlResult7.TabIndex = 709;
            // 
            // ddlUnitOfMeasure7
            // 
            this.ddlUnitOfMeasure7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure7.FormattingEnabled = true;
            this.ddlUnitOfMeasure7.Location = new System.Drawing.Point(424, 369);
            this.ddlUnitOfMeasure7.Name = "ddlUnitOfMeasure7";
            this.ddlUnitOfMeasure7.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure7.TabIndex = 708;
            // 
            // txtActualValue7
            // 
            this.txtActualValue7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue7.Location = new System.Drawing.Point(255, 369);
            this.txtActualValue7.MaxLength = 30;
            this.txtActualValue7.Name = "txtActualValue7";
            this.txtActualValue7.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue7.TabIndex = 707;
            // 
            // lblSetting7
            // 
            this.lblSetting7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting7.Location = new System.Drawing.Point(3, 363);
            this.lblSetting7.Name = "lblSetting7";
            this.lblSetting7.Size = new System.Drawing.Size(249, 37);
            this.lblSetting7.TabIndex = 706;
            this.lblSetting7.Text = "Power Drive High F";
            // 
            // lblAcceptanceCriteria6
            // 
            this.lblAcceptanceCriteria6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceCriteria6.Location = new System.Drawing.Point(583, 336);
            this.lblAcceptanceCriteria6.Name = "lblAcceptanceCriteria6";
            this.lblAcceptanceCriteria6.Size = new System.Drawing.Size(208, 27);
            this.lblAcceptanceCriteria6.TabIndex = 705;
            this.lblAcceptanceCriteria6.Text = "32 to 56. (PRO 44 Volts  ± 1.0V)";
            // 
            // ddlResult6
            // 
            this.ddlResult6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlResult6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResult6.FormattingEnabled = true;
            this.ddlResult6.Location = new System.Drawing.Point(480, 332);
            this.ddlResult6.Name = "ddlResult6";
            this.ddlResult6.Size = new System.Drawing.Size(97, 25);
            this.ddlResult6.TabIndex = 704;
            // 
            // ddlUnitOfMeasure6
            // 
            this.ddlUnitOfMeasure6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnitOfMeasure6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUnitOfMeasure6.FormattingEnabled = true;
            this.ddlUnitOfMeasure6.Location = new System.Drawing.Point(423, 332);
            this.ddlUnitOfMeasure6.Name = "ddlUnitOfMeasure6";
            this.ddlUnitOfMeasure6.Size = new System.Drawing.Size(51, 25);
            this.ddlUnitOfMeasure6.TabIndex = 703;
            // 
            // txtActualValue6
            // 
            this.txtActualValue6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualValue6.Location = new System.Drawing.Point(255, 332);
            this.txtActualValue6.MaxLength = 30;
            this.txtActualValue6.Name = "txtActualValue6";
            this.txtActualValue6.Size = new System.Drawing.Size(163, 25);
            this.txtActualValue6.TabIndex = 702;
            // 
            // lblSetting6
            // 
            this.lblSetting6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting6.Location = new System.Drawing.Point(3, 329);
            this.lblSetting6.Name = "lblSetting6";
            this.lblSetting6.Size = new System.Drawing.Size(249, 34);
            this.lblSetting6.TabIndex = 701;
            this.lblSetting6.Text = "Power Drive High F";
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(400, 509);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 802;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(656, 509);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 800;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(528, 509);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 801;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(65, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 805;
            this.pictureBox1.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 804;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 803;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ModSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblAcceptanceCriteria10);
            this.Controls.Add(this.ddlResult10);
            this.Controls.Add(this.ddlUnitOfMeasure10);
            this.Controls.Add(this.txtActualValue10);
            this.Controls.Add(this.lblSetting10);
            this.Controls.Add(this.lblAcceptanceCriteria9);
            this.Controls.Add(this.ddlResult9);
            this.Controls.Add(this.ddlUnitOfMeasure9);
            this.Controls.Add(this.txtActualValue9);
            this.Controls.Add(this.lblSetting9);
            this.Controls.Add(this.lblAcceptanceCriteria8);
            this.Controls.Add(this.ddlResult8);
            this.Controls.Add(this.ddlUnitOfMeasure8);
            this.Controls.Add(this.txtActualValue8);
            this.Controls.Add(this.lblSetting8);
            this.Controls.Add(this.lblAcceptanceCriteria7);
            this.Controls.Add(this.ddlResult7);
            this.Controls.Add(this.ddlUnitOfMeasure7);
            this.Controls.Add(this.txtActualValue7);
            this.Controls.Add(this.lblSetting7);
            this.Controls.Add(this.lblAcceptanceCriteria6);
            this.Controls.Add(this.ddlResult6);
            this.Controls.Add(this.ddlUnitOfMeasure6);
            this.Controls.Add(this.txtActualValue6);
            this.Controls.Add(this.lblSetting6);
            this.Controls.Add(this.lblAcceptanceCriteria5);
            this.Controls.Add(this.ddlResult5);
            this.Controls.Add(this.ddlUnitOfMeasure5);
            this.Controls.Add(this.txtActualValue5);
            this.Controls.Add(this.lblSetting5);
            this.Controls.Add(this.lblAcceptanceCriteria4);
            this.Controls.Add(this.ddlResult4);
            this.Controls.Add(this.ddlUnitOfMeasure4);
            this.Controls.Add(this.txtActualValue4);
            this.Controls.Add(this.lblSetting4);
            this.Controls.Add(this.lblAcceptanceCriteria3);
            this.Controls.Add(this.ddlResult3);
            this.Controls.Add(this.ddlUnitOfMeasure3);
            this.Controls.Add(this.txtActualValue3);
            this.Controls.Add(this.lblSetting3);
            this.Controls.Add(this.lblAcceptanceCriteria2);
            this.Controls.Add(this.ddlResult2);
            this.Controls.Add(this.ddlUnitOfMeasure2);
            this.Controls.Add(this.txtActualValue2);
            this.Controls.Add(this.lblSetting2);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblPlatform);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblTestType);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblAcceptanceCriteria);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblUnitOfMeasure);
            this.Controls.Add(this.lblActualValue);
            this.Controls.Add(this.lblSetting);
            this.Controls.Add(this.lblAcceptanceCriteria1);
            this.Controls.Add(this.ddlResult1);
            this.Controls.Add(this.ddlUnitOfMeasure1);
            this.Controls.Add(this.txtActualValue1);
            this.Controls.Add(this.lblSetting1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ModSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.ModSettings_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModSettings_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModSettings_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#region " Windows Form Designer generated code "
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSetting1;
		private System.Windows.Forms.TextBox txtActualValue1;
		private System.Windows.Forms.ComboBox ddlUnitOfMeasure1;
		private System.Windows.Forms.ComboBox ddlResult1;
		private System.Windows.Forms.Label lblAcceptanceCriteria1;
        private System.Windows.Forms.Label lblSetting;
        private System.Windows.Forms.Label lblActualValue;
        private System.Windows.Forms.Label lblUnitOfMeasure;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblAcceptanceCriteria;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Label lblPlatform;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblTestType;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblAcceptanceCriteria2;
        private System.Windows.Forms.ComboBox ddlResult2;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure2;
        private System.Windows.Forms.TextBox txtActualValue2;
        private System.Windows.Forms.Label lblSetting2;
        private System.Windows.Forms.Label lblAcceptanceCriteria4;
        private System.Windows.Forms.ComboBox ddlResult4;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure4;
        private System.Windows.Forms.TextBox txtActualValue4;
        private System.Windows.Forms.Label lblSetting4;
        private System.Windows.Forms.Label lblAcceptanceCriteria3;
        private System.Windows.Forms.ComboBox ddlResult3;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure3;
        private System.Windows.Forms.TextBox txtActualValue3;
        private System.Windows.Forms.Label lblSetting3;
        private System.Windows.Forms.Label lblAcceptanceCriteria5;
        private System.Windows.Forms.ComboBox ddlResult5;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure5;
        private System.Windows.Forms.TextBox txtActualValue5;
        private System.Windows.Forms.Label lblSetting5;
        private System.Windows.Forms.Label lblAcceptanceCriteria10;
        private System.Windows.Forms.ComboBox ddlResult10;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure10;
        private System.Windows.Forms.TextBox txtActualValue10;
        private System.Windows.Forms.Label lblSetting10;
        private System.Windows.Forms.Label lblAcceptanceCriteria9;
        private System.Windows.Forms.ComboBox ddlResult9;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure9;
        private System.Windows.Forms.TextBox txtActualValue9;
        private System.Windows.Forms.Label lblSetting9;
        private System.Windows.Forms.Label lblAcceptanceCriteria8;
        private System.Windows.Forms.ComboBox ddlResult8;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure8;
        private System.Windows.Forms.TextBox txtActualValue8;
        private System.Windows.Forms.Label lblSetting8;
        private System.Windows.Forms.Label lblAcceptanceCriteria7;
        private System.Windows.Forms.ComboBox ddlResult7;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure7;
        private System.Windows.Forms.TextBox txtActualValue7;
        private System.Windows.Forms.Label lblSetting7;
        private System.Windows.Forms.Label lblAcceptanceCriteria6;
        private System.Windows.Forms.ComboBox ddlResult6;
        private System.Windows.Forms.ComboBox ddlUnitOfMeasure6;
        private System.Windows.Forms.TextBox txtActualValue6;
        private System.Windows.Forms.Label lblSetting6;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
		#endregion
	}
}
