/*
 * Checks a certificate form's entered values against a loaded certificate report, and validates
 * the weight sets chosen for it. PerformEdits compares each text box with the matching report
 * field. For every difference it stores the old value in the edit table and adds an edit remark.
 * WeightSetValidation reads the shared report in DataAccess.Utilities.cr and applies rules that
 * depend on its report type and on form fields such as class, capacities and unit. It shows a
 * message box and returns false as soon as one rule fails. IsDeviceModified tells whether the
 * class or e-values on the form differ from a stored device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
	public partial class CertData : Form
	{
		/// <summary>
		/// For each tracked field whose box text differs from cr, the old value goes to the edit
		/// table under the report ID and label, and an edit remark gets both the old and the new
		/// value. The comparisons are ordinal string equality, so a null report field against an
		/// empty box also counts as an edit.
		/// </summary>
		private void PerformEdits(DataAccess.CertificateReport cr)
		{
			if (txtSerial.Text != cr.DeviceSerialNumber) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_SERIALNUM"), cr.DeviceSerialNumber);
				DataAccess.Utilities.EditRemarks(getText("LBL_SERIALNUM"), cr.DeviceSerialNumber, txtSerial.Text, false);
			}
			if (txtAddress1.Text != cr.CustomerAddress1) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ADDRESS1"), cr.CustomerAddress1);
				DataAccess.Utilities.EditRemarks(getText("LBL_ADDRESS1"), cr.CustomerAddress1, txtAddress1.Text, false);
			}
			if (txtAddress2.Text != cr.CustomerAddress2) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ADDRESS2"), cr.CustomerAddress2);
				DataAccess.Utilities.EditRemarks(getText("LBL_ADDRESS2"), cr.CustomerAddress2, txtAddress2.Text, false);
			}
			if (txtCity.Text != cr.CustomerCity) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_CITY"), cr.CustomerCity);
				DataAccess.Utilities.EditRemarks(getText("LBL_CITY"), cr.CustomerCity, txtCity.Text, false);
			}
			if (txtLocation.Text != cr.CustomerLocationNumber) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_MTCUSTID"), cr.CustomerLocationNumber);
				DataAccess.Utilities.EditRemarks(getText("LBL_MTCUSTID"), cr.CustomerLocationNumber, txtLocation.Text, false);
			}
			if (txtContact.Text != cr.CustomerContact) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_CONTACT"), cr.CustomerContact);
				DataAccess.Utilities.EditRemarks(getText("LBL_CONTACT"), cr.CustomerContact, txtContact.Text, false);
			}
			if (txtCompany.Text != cr.CustomerName) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_COMPANY"), cr.CustomerName);
				DataAccess.Utilities.EditRemarks(getText("LBL_COMPANY"), cr.CustomerName, txtCompany.Text, false);
			}
			if (txtPhone.Text != cr.CustomerPhone) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_PHONE"), cr.CustomerPhone);
				DataAccess.Utilities.EditRemarks(getText("LBL_PHONE"), cr.CustomerPhone, txtPhone.Text, false);
			}
			// State is compared only while its box is visible, so text in a hidden state box never
			// produces an edit.
			if (txtState.Visible && txtState.Text != cr.CustomerStateProvince) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_STATE"), cr.CustomerStateProvince);
				DataAccess.Utilities.EditRemarks(getText("LBL_STATE"), cr.CustomerStateProvince, txtState.Text, false);
			}
			if (txtZip.Text != cr.CustomerZipPostal) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ZIP"), cr.CustomerZipPostal);
				DataAccess.Utilities.EditRemarks(getText("LBL_ZIP"), cr.CustomerZipPostal, txtZip.Text, false);
			}
			if (txtAsset.Text != cr.DeviceAssetNumber) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_IDENTNO"), cr.DeviceAssetNumber);
				DataAccess.Utilities.EditRemarks(getText("LBL_IDENTNO"), cr.DeviceAssetNumber, txtAsset.Text, false);
			}
			if (txtDept.Text != cr.DeviceDeptRoom) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_LOCATION"), cr.DeviceDeptRoom);
				DataAccess.Utilities.EditRemarks(getText("LBL_LOCATION"), cr.DeviceDeptRoom, txtDept.Text, false);
			}
			if (txtSerial2.Text != cr.DeviceSerialNumber2) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_SERIAL2"), cr.DeviceSerialNumber2);
				DataAccess.Utilities.EditRemarks(getText("LBL_SERIAL2"), cr.DeviceSerialNumber2, txtSerial2.Text, false);
			}
			if (txtTerminalType.Text != cr.TerminalType) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_TERMINALTYPE"), cr.TerminalType);
				DataAccess.Utilities.EditRemarks(getText("LBL_TERMINALTYPE"), cr.TerminalType, txtTerminalType.Text, false);
			}
			if (txtEmail.Text != cr.Email) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_EMAIL"), cr.Email);
				DataAccess.Utilities.EditRemarks(getText("LBL_EMAIL"), cr.Email, txtEmail.Text, false);
			}
			if (txtWorkOrder.Text != cr.WorkOrderNumber) {
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_WORKORDER"), cr.WorkOrderNumber);
				DataAccess.Utilities.EditRemarks(getText("LBL_WORKORDER"), cr.WorkOrderNumber, txtWorkOrder.Text, false);
			}
			// This reads the shared report in Utilities.cr, not the cr argument. The "None."
			// placeholder is cleared only when at least one edit remark is stored for that
			// report's ID.
			if (DataAccess.Utilities.cr.Remarks == "None." && DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0) {
				DataAccess.Utilities.cr.Remarks = "";
			}
		}

		/// <summary>
		/// Returns true when the weight sets pass. A first chain applies DAQ3 class lists or a
		/// weight-cart ban, and 17025/HB44 also get an inspector-class check. A second chain
		/// applies span, ENAC total, SCC, MTKal or 17025/HB44 unit rules. Every failure shows a
		/// message and returns false straight away.
		/// </summary>
		private bool WeightSetValidation()
		{
			// Reports in Edit or Resume status skip every weight check.
			if (DataAccess.Utilities.GetStatus() == "Edit" || DataAccess.Utilities.GetStatus() == "Resume") {
				return true;
			}
			// Allowed weight classes follow the accuracy class box. For example, "II" allows E2,
			// F1 and F2, while any text other than "I" or "II", including empty, gets F1 to M3.
			if (DataAccess.Utilities.cr.ReportType == "DAQ3") {
				List<string> WeightClasses = new List<string>();
				if (cboClass.Text == "I") {
					WeightClasses.Add("E1");
					WeightClasses.Add("E2");
				} else if (cboClass.Text == "II") {
					WeightClasses.Add("E2");
					WeightClasses.Add("F1");
					WeightClasses.Add("F2");
				} else {
					WeightClasses.Add("F1");
					WeightClasses.Add("F2");
					WeightClasses.Add("M1");
					WeightClasses.Add("M2");
					WeightClasses.Add("M3");
				}

				// The loop stops at the first null slot, so filled entries are expected before any
				// empty ones.
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					if (DataAccess.Utilities.cr.WeightSetArray[i] is null)
						break;
					string checkClass = "";
					// A weight cart has no OIML class of its own here, so the class checked is the
					// DataSource of the weight set looked up by its number.
					if (DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Weight Cart") {
						DataAccess.WeightSet ws = DataAccess.WeightSet.getWeightSetByWeightSetNumber(DataAccess.Utilities.cr.WeightSetArray[i].WeightSetNumber);
						checkClass = ws.DataSource;
					} else {
						checkClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
					}
					if (!WeightClasses.Contains(checkClass)) {
						MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATION1_TEXT") + " " + DataAccess.Utilities.cr.WeightSetArray[i].WeightSetNumber + " " + getText("MSGBOX_WEIGHTVALIDATION2_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
						return false;
					}
				}
			} else if (DataAccess.Utilities.cr.ReportType != "MTKalIND" && DataAccess.Utilities.cr.ReportType != "MTKalLAB" && DataAccess.Utilities.cr.ReportType != "SCC" && DataAccess.Utilities.cr.ReportType != "ENAC" && DataAccess.Utilities.cr.ReportType != "ENACSub" && DataAccess.Utilities.cr.ReportType != "SEA" && DataAccess.Utilities.cr.ReportType != "HB44" && DataAccess.Utilities.cr.ReportType != "17025") {
				// For report types other than DAQ3 and the eight listed, any weight cart in the
				// selection is rejected.
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					if (DataAccess.Utilities.cr.WeightSetArray[i] is null)
						break;
					if (DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Weight Cart") {
						MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATION1_TEXT") + " " + DataAccess.Utilities.cr.WeightSetArray[i].WeightSetNumber + " " + getText("MSGBOX_WEIGHTVALIDATION2_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
						return false;
					}
				}
			}
			// Weight carts and inspector classes are rejected outright. At least one entry must
			// also be something other than "Temperature Kit" or "Other", so a selection holding
			// only those two kinds fails.
			if (DataAccess.Utilities.cr.ReportType == "17025" || DataAccess.Utilities.cr.ReportType == "HB44") {
				bool requiredAdditionalClassFound = false;
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					if (DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Weight Cart" | DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Inspector Class 1" | DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Inspector Class 2" | DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "Inspector Class 3") {
						MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATIONNAIND_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
						return false;
					}
					if (DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML != "Temperature Kit" && DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML != "Other") {
						requiredAdditionalClassFound = true;
					}
				}
				if (!requiredAdditionalClassFound) {
					MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATIONADDITIONALCLASS_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
					return false;
				}
			}
			if (DataAccess.Utilities.cr.ReportType == "BCC" || DataAccess.Utilities.cr.ReportType == "BCCP" || DataAccess.Utilities.cr.ReportType == "BCCA" || DataAccess.Utilities.cr.ReportType == "CR" || DataAccess.Utilities.cr.ReportType == "BCCITR" || DataAccess.Utilities.cr.ReportType == "MCC" || DataAccess.Utilities.cr.ReportType == "CCMA" || DataAccess.Utilities.cr.ReportType == "CRMA") {
				// Capacity 1 and d1 are parsed as required values and the other ranges as
				// nullable, all with the form's culture ci. They then pick the matching span,
				// together with model, manufacturer and unit.
				decimal capac1 = txtCapacity1.Text.ToDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? capac2 = txtCapacity2.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? capac3 = txtCapacity3.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? capac4 = txtCapacity4.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal d1 = txtd1.Text.ToDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? d2 = txtd2.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? d3 = txtd3.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);
				decimal? d4 = txtd4.Text.ToNullableDecimal(System.Globalization.NumberStyles.Any, ci);

				DataAccess.Span s = DataAccess.Span.GetSpan(txtModel.Text, txtManufacturer.Text, getUoM(), capac1, capac2, capac3, capac4, d1, d2, d3, d4);
				//no matching span was found, abort validation and assume it's ok
				if (s is null)
					return true;

				//Spans that require waivers
				bool waiverRequired = false;
				// Span classes ending in an asterisk are marked as needing a waiver.
				if (s.WeightClass == "E2*" | s.WeightClass == "F1*") {
					waiverRequired = true;
				}

				// The extra check runs only when an E2 set is selected, the span needs a waiver
				// and its RefWt is not -1. The weights used at RefWt are listed from the E2 set,
				// and a conventional-mass lookup result of -1 rejects the selection.
				if (DataAccess.Utilities.IsE2Selected()) {
					if (waiverRequired) {
						if (s.RefWt != -1) {
							string weightList = DataAccess.Utilities.GetWeightListWithUsedWeights(DataAccess.Utilities.GetE2WeightSetName(), Convert.ToDouble(s.RefWt));
							if (DataAccess.ConventionalMassLookup.GetWeightValue(DataAccess.Utilities.GetE2WeightSetName(), weightList.Split(',')) == -1) {
								MessageBox.Show(getText("MSGBOX_INVALIDCMV_TEXT2"), getText("MSGBOX_INVALIDCMV_HEADER2"));
								return false;
							}
						}
					}
				}
			} else if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub") {
				// Description3 is summed only for entries whose text is numeric; others add
				// nothing.
				decimal sumCValues = 0m;
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					if (DataAccess.Utilities.IsNumeric(DataAccess.Utilities.cr.WeightSetArray[i].Description3)) {
						sumCValues += Convert.ToDecimal(DataAccess.Utilities.cr.WeightSetArray[i].Description3);
					}
				}
				if (DataAccess.Utilities.cr.ReportType == "ENAC") {
					if (sumCValues < Core.Calculations.GetMaxCapacityConverted()) {
						MessageBox.Show(getText("MSGBOX_TOTALWEIGHTERROR_TEXT"));
						return false;
					}
				} else {
					// ENACSub needs half the converted maximum capacity, but never less than
					// 1,000,000. For example, a capacity of 600,000 gives 300,000, raised to
					// 1,000,000, while 3,000,000 gives 1,500,000.
					double iCVal = 0.5 * Convert.ToDouble(Core.Calculations.GetMaxCapacityConverted());
					if (iCVal < 1000000d)
						iCVal = 1000000d;
					if (sumCValues < Convert.ToDecimal(iCVal)) {
						MessageBox.Show(getText("MSGBOX_TOTALWEIGHTERROR_TEXT"));
						return false;
					}
				}

				// The number of divisions picks the acceptable classes, and more divisions need
				// finer classes. For example, d = 200,000 falls in the band above 150,000 up to
				// 1,000,000, so E1, E2 or F1 qualify. One matching entry anywhere in the selection
				// is enough.
				double d = GetMaxDivisions() ;
				string weightClass = "";
				bool classMatch = false;
				if (d > 1000000d) {
					for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
						weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
						if (weightClass == "E1" || weightClass == "E2") {
							classMatch = true;
						}
					}
				} else if (d <= 1000000d && d > 150000d) {
					for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
						weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
						if (weightClass == "E1" || weightClass == "E2" || weightClass == "F1") {
							classMatch = true;
						}
					}
				} else if (d <= 150000d && d > 15000d) {
					for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
						weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
						if (weightClass == "E1" || weightClass == "E2" || weightClass == "F1" || weightClass == "F2") {
							classMatch = true;
						}
					}
				} else if (d <= 15000d && d > 5000d) {
					for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
						weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
						if (weightClass == "E1" || weightClass == "E2" || weightClass == "F1" || weightClass == "F2" || weightClass == "M1") {
							classMatch = true;
						}
					}
				} else {
					for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
						weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
						if (weightClass == "E1" || weightClass == "E2" || weightClass == "F1" || weightClass == "F2" || weightClass == "M1" || weightClass == "M1-2" || weightClass == "M2") {
							classMatch = true;
						}
					}
				}
				// The Spanish prompt is shown only once per form, because _enacWarning is set
				// after the user accepts. Accepting adds the uncertainty remark once (Contains
				// guards against duplicates) and passes validation. Later calls with no match fall
				// through to the final true.
				if (!classMatch && !_enacWarning) {
					DialogResult dr = MessageBox.Show("El juego de pesas seleccionado no es correcto para calibrar este equipo. Desa continuar?", "Clase de Pesas Inválida", MessageBoxButtons.YesNo);
					if (dr == DialogResult.No)
						return false;
					_enacWarning = true;
					if (!DataAccess.Utilities.AdditionalRemarks.Contains("Los valores de incertidumbre están condicionadas por las pesas empleadas"))
						DataAccess.Utilities.AdditionalRemarks.Add("Los valores de incertidumbre están condicionadas por las pesas empleadas");
					return true;
				}
			} else if (DataAccess.Utilities.cr.ReportType == "SCC") {
				// Every entry must be in the SCC list, which includes ASTM, NIST F, inspector
				// classes and weight carts.
				string weightClass = "";
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
					if (!(weightClass == "E2" | weightClass == "E1" | weightClass == "F2" | weightClass == "F1" | weightClass == "M1" | weightClass == "M2" | weightClass == "M3" | weightClass == "ASTM 0" | weightClass == "ASTM 1" | weightClass == "ASTM 2" | weightClass == "ASTM 3" | weightClass == "ASTM 4" | weightClass == "ASTM 5" | weightClass == "ASTM 6" | weightClass == "ASTM 7" | weightClass == "NIST F" | weightClass == "Inspector Class 1" | weightClass == "M1-2" | weightClass == "M2-3" | weightClass == "Inspector Class 2" | weightClass == "Inspector Class 3" | weightClass == "Weight Cart")) {
						MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATIONSCC_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
						return false;
					}
				}
				// After the loop, weightClass holds the last entry's class. With exactly one
				// entry, this rejects a selection that is only a weight cart.
				if (DataAccess.Utilities.cr.WeightSetArray.Length == 1 && weightClass == "Weight Cart") {
					MessageBox.Show(getText("MSGBOX_ONLYWEIGHTCART_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
					return false;
				}
			} else if (DataAccess.Utilities.cr.ReportType == "MTKalLAB" || DataAccess.Utilities.cr.ReportType == "MTKalIND") {
				// Same pattern as SCC but with a shorter list of classes; the message here is
				// fixed English text rather than getText.
				string weightClass = "";
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
					if (!(weightClass == "E2" | weightClass == "F2" | weightClass == "F1" | weightClass == "M1" | weightClass == "M2" | weightClass == "Weight Cart")) {
						MessageBox.Show("A weight class has been selected that is not supported by MTKal. Please modify class selection.", "Error");
						return false;
					}
				}
				if (DataAccess.Utilities.cr.WeightSetArray.Length == 1 && weightClass == "Weight Cart") {
					MessageBox.Show(getText("MSGBOX_ONLYWEIGHTCART_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
					return false;
				}
			} else if (DataAccess.Utilities.cr.ReportType == "17025" || DataAccess.Utilities.cr.ReportType == "HB44") {
				// Only 17025 and HB44 reach here, since every other report type matched an earlier
				// branch. The units t and ct are rejected, and OIML-class weights are rejected
				// when the unit is lb or oz.
				if (getUoM() == "t" | getUoM() == "ct") {
					MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATIONUOM_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
					return false;
				}
				string weightClass = "";
				for (int i = 0; i <= DataAccess.Utilities.cr.WeightSetArray.Length - 1; i++) {
					weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
					if (weightClass == "E2" | weightClass == "F2" | weightClass == "F1" | weightClass == "M1" | weightClass == "M2" | weightClass == "M3" | weightClass == "M1-2" | weightClass == "M2-3") {
						if (getUoM() == "lb" | getUoM() == "oz") {
							MessageBox.Show(getText("MSGBOX_WEIGHTVALIDATIONNAINDOIML_TEXT"), getText("MSGBOX_WEIGHTVALIDATION_HEADER"));
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// A device with ID 0 never counts as modified. Otherwise the class text is compared, and
		/// each e-value is compared only when its box is visible, the working certificate has
		/// EValues set and the text is numeric. e2 to e4 also need their capacity box visible. The
		/// comparison is on decimals, so "0.5" against a stored 0.50 counts as equal. The
		/// non-short-circuit | evaluates every group, but &amp;&amp; inside each group keeps
		/// Convert.ToDecimal from running on non-numeric text.
		/// </summary>
		private bool IsDeviceModified(DataAccess.Device dv)
		{
			if (dv.DeviceID == 0)
				return false;
			return (cboClass.Text != dv.Class) | ((txte1.Visible && DataAccess.Utilities.WorkingCertificate.EValues && DataAccess.Utilities.IsNumeric(txte1.Text) && System.Convert.ToDecimal(txte1.Text) != dv.E1)) | ((txtCapacity2.Visible && txte2.Visible && DataAccess.Utilities.WorkingCertificate.EValues && DataAccess.Utilities.IsNumeric(txte2.Text) && System.Convert.ToDecimal(txte2.Text) != dv.E2)) | ((txtCapacity3.Visible && txte3.Visible && DataAccess.Utilities.WorkingCertificate.EValues && DataAccess.Utilities.IsNumeric(txte3.Text) && System.Convert.ToDecimal(txte3.Text) != dv.E3)) | ((txtCapacity4.Visible && txte4.Visible && DataAccess.Utilities.WorkingCertificate.EValues && DataAccess.Utilities.IsNumeric(txte4.Text) && System.Convert.ToDecimal(txte4.Text) != dv.E4));
		}
	}
}
