using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Creates or edits one reference item (or a cert case) for EquipmentSetup. The type is the
	/// localized name EquipmentSetup lists; the form shows one box per field of the matching
	/// TitratorEquipment record and saves it with the record's AddUpdate.
	/// </summary>
	public class Equipment : System.Windows.Forms.Form
	{
		private object _record;
		private string _certCase = "";
		private Hashtable _editors = new Hashtable();
		private Label lblSave, lblCancel;

		/// <summary>New item of the given type in the cert case.</summary>
		public Equipment(string type, string certCase) : this(type, certCase, null)
		{
		}

		/// <summary>Edits the stored item found by its serial (or certificate number).</summary>
		public Equipment(string type, string certCase, string serial)
		{
			_certCase = certCase;
			_record = GetRecord(type, serial);
			Text = type;
			ClientSize = new Size(460, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			int y = 15;
			foreach (FieldInfo f in _record.GetType().GetFields())
			{
				// Database keys and the case the item belongs to are not edited here.
				if (f.Name.EndsWith("Id") || (f.Name == "CertCaseSerialNumber" && certCase != ""))
				{
					continue;
				}
				Label l = new Label();
				l.Text = f.Name;
				l.Location = new Point(15, y + 3);
				l.Size = new Size(180, 20);
				Controls.Add(l);
				Control c;
				if (f.FieldType == typeof(bool))
				{
					CheckBox cb = new CheckBox();
					cb.Checked = (bool)f.GetValue(_record);
					c = cb;
				}
				else if (f.FieldType == typeof(DateTime))
				{
					DateTimePicker dtp = new DateTimePicker();
					dtp.Value = (DateTime)f.GetValue(_record);
					c = dtp;
				}
				else
				{
					c = new TextBox();
					c.Text = (string)f.GetValue(_record);
				}
				c.Location = new Point(200, y);
				c.Size = new Size(240, 20);
				Controls.Add(c);
				_editors[f] = c;
				y += 28;
			}
			lblCancel = AddButton(Utils.getText("BTN_CC"), 220, y + 10);
			lblSave = AddButton(Utils.getText("BTN_SAVE"), 340, y + 10);
			lblCancel.Click += new EventHandler(lblCancel_Click);
			lblSave.Click += new EventHandler(lblSave_Click);
			ClientSize = new Size(460, y + 55);
		}

		private Label AddButton(string text, int x, int y)
		{
			Label l = new Label();
			l.Text = text;
			l.Location = new Point(x, y);
			l.Size = new Size(100, 28);
			l.BorderStyle = BorderStyle.FixedSingle;
			l.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(l);
			return l;
		}

		/// <summary>
		/// The record for a type name: the stored one when a serial is given, else a new one.
		/// Burettes, test units and the KF and mV resistors are found by serial, the others by
		/// certificate number, as EquipmentSetup deletes them.
		/// </summary>
		private static object GetRecord(string type, string serial)
		{
			bool edit = serial != null;
			if (type == Utils.getText("TEXT_CERTCASE"))
				return edit ? (object)TitratorEquipment.GetCertCase(serial) : new TitratorEquipment.CertCase();
			if (type == Utils.getText("TEXT_BALANCE"))
				return edit ? (object)TitratorEquipment.GetBalance(serial) : new TitratorEquipment.Balance();
			if (type == Utils.getText("TEXT_REFBURETTE"))
				return edit ? (object)TitratorEquipment.GetBurette(serial) : new TitratorEquipment.Burette();
			if (type == Utils.getText("TEXT_REFERENCERESISTOR"))
				return edit ? (object)TitratorEquipment.GetRefResistor(serial) : new TitratorEquipment.RefResistor();
			if (type == Utils.getText("TEXT_TRIMMINGRESISTOR"))
				return edit ? (object)TitratorEquipment.GetTrimResistor(serial) : new TitratorEquipment.TrimResistor();
			if (type == Utils.getText("TEXT_IVCALIBRATIONRES"))
				return edit ? (object)TitratorEquipment.GetIVCalibrator(serial) : new TitratorEquipment.IVCalibrator();
			if (type == Utils.getText("TEXT_DIGVOLTMETER"))
				return edit ? (object)TitratorEquipment.GetVoltmeter(serial) : new TitratorEquipment.Voltmeter();
			if (type == Utils.getText("TEXT_MICROMETER"))
				return edit ? (object)TitratorEquipment.GetMicrometer(serial) : new TitratorEquipment.Micrometer();
			if (type == Utils.getText("TEXT_ELECTRODETESTER"))
				return edit ? (object)TitratorEquipment.GetElectrode(serial) : new TitratorEquipment.Electrode();
			if (type == Utils.getText("TEXT_DIGTEMPSYS"))
				return edit ? (object)TitratorEquipment.GetDigTempMeas(serial) : new TitratorEquipment.DigTempMeas();
			if (type == Utils.getText("TEXT_TXCONDKIT"))
				return edit ? (object)TitratorEquipment.GetTx(serial) : new TitratorEquipment.Tx();
			if (type == Utils.getText("TEXT_TESTUNIT"))
				return edit ? (object)TitratorEquipment.GetTestUnit(serial) : new TitratorEquipment.TestUnit();
			if (type == Utils.getText("TEXT_KFRESISTOR"))
				return edit ? (object)TitratorEquipment.GetKFResistor(serial) : new TitratorEquipment.KFResistor();
			return edit ? (object)TitratorEquipment.GetmVSensorResistor(serial) : new TitratorEquipment.mVSensorResistor();
		}

		private void lblSave_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblSave, Utilities.ButtonType.Select);
			foreach (DictionaryEntry d in _editors)
			{
				FieldInfo f = (FieldInfo)d.Key;
				Control c = (Control)d.Value;
				if (c is CheckBox)
					f.SetValue(_record, ((CheckBox)c).Checked);
				else if (c is DateTimePicker)
					f.SetValue(_record, ((DateTimePicker)c).Value);
				else
					f.SetValue(_record, c.Text.Trim());
			}
			FieldInfo serial = _record.GetType().GetField("SerialNumber");
			if ((string)serial.GetValue(_record) == "")
			{
				MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
				return;
			}
			FieldInfo certCase = _record.GetType().GetField("CertCaseSerialNumber");
			if (certCase != null && _certCase != "")
			{
				certCase.SetValue(_record, _certCase);
			}
			if (!(bool)_record.GetType().GetMethod("AddUpdate").Invoke(_record, null))
			{
				MessageBox.Show(Utils.getText("MSG_SAVEFAILED"), Text);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void lblCancel_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.CancelButton);
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
