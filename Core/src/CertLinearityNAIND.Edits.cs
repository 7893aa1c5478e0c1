/*
 * Compares the linearity values shown on this certificate form with the saved linearity record for
 * the current range and as-found or as-left state, and logs each difference. PerformEdits first
 * picks one entry from cr.LinearityArray. It then walks five groups of eleven rows: weight
 * applied, reading, error in unit of measure, allowable error, and within-tolerance. For every
 * mismatch it adds an edit-table entry holding the stored value and a remark holding the old and
 * new values. It reads shared state from Utilities (IsAsLeft, GetRange, cr), and finally clears a
 * "None." remarks value on Utilities.cr once edit remarks exist.
 */
using System;
using System.Windows.Forms;
using DataAccess;
namespace Core
{
	public partial class CertLinearityNAIND:Form
	{
		/// <summary>
		/// Takes the certificate report whose saved linearity values are the baseline for
		/// comparison. Every edit entry uses cr.CertificateReportID, while the final remarks step
		/// reads Utilities.cr rather than this parameter. The method returns nothing; its only
		/// effects are the EditTable and Utilities.EditRemarks calls and possibly the Remarks
		/// assignment at the end.
		/// </summary>
		private void PerformEdits(CertificateReport cr)
		{
			// This prefix goes only into remark keys, never into edit-table keys. It is "AL " when
			// Utilities.IsAsLeft is true and "AF " otherwise. For example, in an as-found session
			// the row 1 weight remark key becomes "AF LN " followed by label15's text and " 1".
			string Text = (Utilities.IsAsLeft?"AL ":"AF ");
			// "LN" starts every key built below, in both the edit table and the remarks. A space,
			// a column header label's text, a space and the row number 1 to 11 follow it.
			string Text2 = "LN";
			// This default object stays in place when no array entry matches. In that case every
			// comparison below runs against the field values of a freshly constructed
			// ReportLinearity rather than against saved data.
			CertificateReport.ReportLinearity result = new CertificateReport.ReportLinearity();
			int num;
			// A linear scan over the whole array. The loop variable is declared outside the loop,
			// but nothing after the loop reads it.
			for (num = 0; num < cr.LinearityArray.Length; num++)
			{
				// Matching rule: the entry's Range must equal Utilities.GetRange(), and AsFound
				// must equal the negation of IsAsLeft. An as-left session therefore compares
				// against the entry with AsFound false, and an as-found session against the entry
				// with AsFound true.
				if (cr.LinearityArray[num].Range == Utilities.GetRange() && cr.LinearityArray[num].AsFound == (!Utilities.IsAsLeft))
				{
					result = cr.LinearityArray[num];
					// Breaking here keeps the first matching entry. Any later entry with the same
					// range and state is never compared.
					break;
				}
			}
			// Only the text before the first space of the stored value is compared with the
			// textbox. Example: a stored "500 g" splits to "500", so a textbox showing "500" logs
			// nothing, while "500.0" or "501" logs an edit. The comparison is an exact ordinal
			// string match with no numeric parsing. A stored empty string splits to one empty
			// token, so it matches an empty textbox.
			if (txtWtsApp1.Text != result.LinearityWeightApplied1.Split(new char[] { ' ' })[0])
			{
				// The edit-table entry records the full stored value, including anything after the
				// first space, under a key with no AL/AF prefix. Example: key "LN " + label15.Text
				// + " 1" with value "500 g".
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 1", result.LinearityWeightApplied1);
				// The remark receives the prefixed key, the old first token and the new textbox
				// text. Example: as-found, stored "500 g" and textbox "501" give ("AF LN " +
				// label15.Text + " 1", "500", "501", false). Every text-field comparison passes
				// false here, while the tolerance rows further down pass true.
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 1", result.LinearityWeightApplied1.Split(new char[] { ' ' })[0], txtWtsApp1.Text, false);
			}
			// Row 2 follows the row 1 pattern exactly. Rows 1 to 3 of this group are checked
			// whether or not their textboxes are visible.
			if (txtWtsApp2.Text != result.LinearityWeightApplied2.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 2", result.LinearityWeightApplied2);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 2", result.LinearityWeightApplied2.Split(new char[] { ' ' })[0], txtWtsApp2.Text, false);
			}
			// Row 3 is the last weight row checked without a visibility test.
			if (txtWtsApp3.Text != result.LinearityWeightApplied3.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 3", result.LinearityWeightApplied3);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 3", result.LinearityWeightApplied3.Split(new char[] { ' ' })[0], txtWtsApp3.Text, false);
			}
			// From row 4 on, the condition also requires txtWtsApp4.Visible, so a hidden row never
			// logs an edit even if its text differs. Visibility is tested after the string
			// comparison, so Split still runs on the stored value of a hidden row.
			if (txtWtsApp4.Text != result.LinearityWeightApplied4.Split(new char[] { ' ' })[0] && txtWtsApp4.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 4", result.LinearityWeightApplied4);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 4", result.LinearityWeightApplied4.Split(new char[] { ' ' })[0], txtWtsApp4.Text, false);
			}
			if (txtWtsApp5.Text != result.LinearityWeightApplied5.Split(new char[] { ' ' })[0] && txtWtsApp5.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 5", result.LinearityWeightApplied5);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 5", result.LinearityWeightApplied5.Split(new char[] { ' ' })[0], txtWtsApp5.Text, false);
			}
			if (txtWtsApp6.Text != result.LinearityWeightApplied6.Split(new char[] { ' ' })[0] && txtWtsApp6.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 6", result.LinearityWeightApplied6);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 6", result.LinearityWeightApplied6.Split(new char[] { ' ' })[0], txtWtsApp6.Text, false);
			}
			// Rows 5 to 11 of the weight group repeat the row 4 rule, each gated on its own
			// textbox's Visible flag.
			if (txtWtsApp7.Text != result.LinearityWeightApplied7.Split(new char[] { ' ' })[0] && txtWtsApp7.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 7", result.LinearityWeightApplied7);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 7", result.LinearityWeightApplied7.Split(new char[] { ' ' })[0], txtWtsApp7.Text, false);
			}
			if (txtWtsApp8.Text != result.LinearityWeightApplied8.Split(new char[] { ' ' })[0] && txtWtsApp8.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 8", result.LinearityWeightApplied8);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 8", result.LinearityWeightApplied8.Split(new char[] { ' ' })[0], txtWtsApp8.Text, false);
			}
			if (txtWtsApp9.Text != result.LinearityWeightApplied9.Split(new char[] { ' ' })[0] && txtWtsApp9.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 9", result.LinearityWeightApplied9);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 9", result.LinearityWeightApplied9.Split(new char[] { ' ' })[0], txtWtsApp9.Text, false);
			}
			// Row 10 uses the key suffix " 10". Keys are built by plain concatenation, so the row
			// number is appended as written.
			if (txtWtsApp10.Text != result.LinearityWeightApplied10.Split(new char[] { ' ' })[0] && txtWtsApp10.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 10", result.LinearityWeightApplied10);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 10", result.LinearityWeightApplied10.Split(new char[] { ' ' })[0], txtWtsApp10.Text, false);
			}
			// Row 11 is the last weight row. The reading group that follows reuses the same
			// first-token comparison.
			if (txtWtsApp11.Text != result.LinearityWeightApplied11.Split(new char[] { ' ' })[0] && txtWtsApp11.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label15.Text + " 11", result.LinearityWeightApplied11);
				Utilities.EditRemarks(Text + Text2 + " " + label15.Text + " 11", result.LinearityWeightApplied11.Split(new char[] { ' ' })[0], txtWtsApp11.Text, false);
			}
			// Reading group: txtFound1 to txtFound11 are compared with LinearityReading1 to 11,
			// keyed under label16's text. Rows 1 to 3 are unconditional, and rows 4 to 11 require
			// the textbox to be visible.
			if (txtFound1.Text != result.LinearityReading1.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 1", result.LinearityReading1);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 1", result.LinearityReading1.Split(new char[] { ' ' })[0], txtFound1.Text, false);
			}
			if (txtFound2.Text != result.LinearityReading2.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 2", result.LinearityReading2);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 2", result.LinearityReading2.Split(new char[] { ' ' })[0], txtFound2.Text, false);
			}
			if (txtFound3.Text != result.LinearityReading3.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 3", result.LinearityReading3);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 3", result.LinearityReading3.Split(new char[] { ' ' })[0], txtFound3.Text, false);
			}
			// Row 4 is the first reading row gated on visibility. A hidden txtFound4 with stale
			// text is skipped.
			if (txtFound4.Text != result.LinearityReading4.Split(new char[] { ' ' })[0] && txtFound4.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 4", result.LinearityReading4);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 4", result.LinearityReading4.Split(new char[] { ' ' })[0], txtFound4.Text, false);
			}
			if (txtFound5.Text != result.LinearityReading5.Split(new char[] { ' ' })[0] && txtFound5.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 5", result.LinearityReading5);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 5", result.LinearityReading5.Split(new char[] { ' ' })[0], txtFound5.Text, false);
			}
			if (txtFound6.Text != result.LinearityReading6.Split(new char[] { ' ' })[0] && txtFound6.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 6", result.LinearityReading6);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 6", result.LinearityReading6.Split(new char[] { ' ' })[0], txtFound6.Text, false);
			}
			if (txtFound7.Text != result.LinearityReading7.Split(new char[] { ' ' })[0] && txtFound7.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 7", result.LinearityReading7);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 7", result.LinearityReading7.Split(new char[] { ' ' })[0], txtFound7.Text, false);
			}
			// Row 8 of the readings follows the same rule. Example: stored "1000.2 g" and textbox
			// "1000.2" log nothing, because Split leaves "1000.2".
			if (txtFound8.Text != result.LinearityReading8.Split(new char[] { ' ' })[0] && txtFound8.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 8", result.LinearityReading8);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 8", result.LinearityReading8.Split(new char[] { ' ' })[0], txtFound8.Text, false);
			}
			if (txtFound9.Text != result.LinearityReading9.Split(new char[] { ' ' })[0] && txtFound9.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 9", result.LinearityReading9);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 9", result.LinearityReading9.Split(new char[] { ' ' })[0], txtFound9.Text, false);
			}
			if (txtFound10.Text != result.LinearityReading10.Split(new char[] { ' ' })[0] && txtFound10.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 10", result.LinearityReading10);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 10", result.LinearityReading10.Split(new char[] { ' ' })[0], txtFound10.Text, false);
			}
			// Row 11 is the last reading row. Its key suffix is " 11" under label16's text.
			if (txtFound11.Text != result.LinearityReading11.Split(new char[] { ' ' })[0] && txtFound11.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label16.Text + " 11", result.LinearityReading11);
				Utilities.EditRemarks(Text + Text2 + " " + label16.Text + " 11", result.LinearityReading11.Split(new char[] { ' ' })[0], txtFound11.Text, false);
			}
			// Error group: txtErrorUoM1 to 11 are compared with LinearityErrorUOM1 to 11, keyed
			// under label18's text. Rows 1 to 3 are again unconditional.
			if (txtErrorUoM1.Text != result.LinearityErrorUOM1.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 1", result.LinearityErrorUOM1);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 1", result.LinearityErrorUOM1.Split(new char[] { ' ' })[0], txtErrorUoM1.Text, false);
			}
			if (txtErrorUoM2.Text != result.LinearityErrorUOM2.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 2", result.LinearityErrorUOM2);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 2", result.LinearityErrorUOM2.Split(new char[] { ' ' })[0], txtErrorUoM2.Text, false);
			}
			if (txtErrorUoM3.Text != result.LinearityErrorUOM3.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 3", result.LinearityErrorUOM3);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 3", result.LinearityErrorUOM3.Split(new char[] { ' ' })[0], txtErrorUoM3.Text, false);
			}
			// From row 4, the error rows also require the textbox to be visible, matching the
			// weight and reading groups.
			if (txtErrorUoM4.Text != result.LinearityErrorUOM4.Split(new char[] { ' ' })[0] && txtErrorUoM4.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 4", result.LinearityErrorUOM4);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 4", result.LinearityErrorUOM4.Split(new char[] { ' ' })[0], txtErrorUoM4.Text, false);
			}
			if (txtErrorUoM5.Text != result.LinearityErrorUOM5.Split(new char[] { ' ' })[0] && txtErrorUoM5.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 5", result.LinearityErrorUOM5);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 5", result.LinearityErrorUOM5.Split(new char[] { ' ' })[0], txtErrorUoM5.Text, false);
			}
			if (txtErrorUoM6.Text != result.LinearityErrorUOM6.Split(new char[] { ' ' })[0] && txtErrorUoM6.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 6", result.LinearityErrorUOM6);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 6", result.LinearityErrorUOM6.Split(new char[] { ' ' })[0], txtErrorUoM6.Text, false);
			}
			if (txtErrorUoM7.Text != result.LinearityErrorUOM7.Split(new char[] { ' ' })[0] && txtErrorUoM7.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 7", result.LinearityErrorUOM7);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 7", result.LinearityErrorUOM7.Split(new char[] { ' ' })[0], txtErrorUoM7.Text, false);
			}
			// Row 8 of the error group. Each row uses its own textbox's Visible flag, not the flag
			// of another group's control.
			if (txtErrorUoM8.Text != result.LinearityErrorUOM8.Split(new char[] { ' ' })[0] && txtErrorUoM8.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 8", result.LinearityErrorUOM8);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 8", result.LinearityErrorUOM8.Split(new char[] { ' ' })[0], txtErrorUoM8.Text, false);
			}
			if (txtErrorUoM9.Text != result.LinearityErrorUOM9.Split(new char[] { ' ' })[0] && txtErrorUoM9.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 9", result.LinearityErrorUOM9);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 9", result.LinearityErrorUOM9.Split(new char[] { ' ' })[0], txtErrorUoM9.Text, false);
			}
			if (txtErrorUoM10.Text != result.LinearityErrorUOM10.Split(new char[] { ' ' })[0] && txtErrorUoM10.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 10", result.LinearityErrorUOM10);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 10", result.LinearityErrorUOM10.Split(new char[] { ' ' })[0], txtErrorUoM10.Text, false);
			}
			// Row 11 closes the error group. An edit here produces key "LN " + label18.Text + "
			// 11".
			if (txtErrorUoM11.Text != result.LinearityErrorUOM11.Split(new char[] { ' ' })[0] && txtErrorUoM11.Visible)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label18.Text + " 11", result.LinearityErrorUOM11);
				Utilities.EditRemarks(Text + Text2 + " " + label18.Text + " 11", result.LinearityErrorUOM11.Split(new char[] { ' ' })[0], txtErrorUoM11.Text, false);
			}
			// Allowable-error group: txtAllow1 to 11 are compared with
			// LinearityAllowableErrorDivision1 to 11, keyed under label43's text. Unlike the three
			// groups above, none of the eleven rows here tests Visible. A txtAllow row whose text
			// differs from the stored first token logs an edit whether it is shown or hidden.
			if (txtAllow1.Text != result.LinearityAllowableErrorDivision1.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 1", result.LinearityAllowableErrorDivision1);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 1", result.LinearityAllowableErrorDivision1.Split(new char[] { ' ' })[0], txtAllow1.Text, false);
			}
			if (txtAllow2.Text != result.LinearityAllowableErrorDivision2.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 2", result.LinearityAllowableErrorDivision2);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 2", result.LinearityAllowableErrorDivision2.Split(new char[] { ' ' })[0], txtAllow2.Text, false);
			}
			if (txtAllow3.Text != result.LinearityAllowableErrorDivision3.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 3", result.LinearityAllowableErrorDivision3);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 3", result.LinearityAllowableErrorDivision3.Split(new char[] { ' ' })[0], txtAllow3.Text, false);
			}
			// Row 4 of the allowable group has no visibility condition, unlike row 4 in every
			// other group.
			if (txtAllow4.Text != result.LinearityAllowableErrorDivision4.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 4", result.LinearityAllowableErrorDivision4);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 4", result.LinearityAllowableErrorDivision4.Split(new char[] { ' ' })[0], txtAllow4.Text, false);
			}
			if (txtAllow5.Text != result.LinearityAllowableErrorDivision5.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 5", result.LinearityAllowableErrorDivision5);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 5", result.LinearityAllowableErrorDivision5.Split(new char[] { ' ' })[0], txtAllow5.Text, false);
			}
			if (txtAllow6.Text != result.LinearityAllowableErrorDivision6.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 6", result.LinearityAllowableErrorDivision6);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 6", result.LinearityAllowableErrorDivision6.Split(new char[] { ' ' })[0], txtAllow6.Text, false);
			}
			if (txtAllow7.Text != result.LinearityAllowableErrorDivision7.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 7", result.LinearityAllowableErrorDivision7);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 7", result.LinearityAllowableErrorDivision7.Split(new char[] { ' ' })[0], txtAllow7.Text, false);
			}
			// Row 8 of the allowable group uses the same unconditional comparison.
			if (txtAllow8.Text != result.LinearityAllowableErrorDivision8.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 8", result.LinearityAllowableErrorDivision8);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 8", result.LinearityAllowableErrorDivision8.Split(new char[] { ' ' })[0], txtAllow8.Text, false);
			}
			if (txtAllow9.Text != result.LinearityAllowableErrorDivision9.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 9", result.LinearityAllowableErrorDivision9);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 9", result.LinearityAllowableErrorDivision9.Split(new char[] { ' ' })[0], txtAllow9.Text, false);
			}
			if (txtAllow10.Text != result.LinearityAllowableErrorDivision10.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 10", result.LinearityAllowableErrorDivision10);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 10", result.LinearityAllowableErrorDivision10.Split(new char[] { ' ' })[0], txtAllow10.Text, false);
			}
			// Row 11 closes the text comparisons. The tolerance checks below work from labels and
			// stored booleans instead of split strings.
			if (txtAllow11.Text != result.LinearityAllowableErrorDivision11.Split(new char[] { ' ' })[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label43.Text + " 11", result.LinearityAllowableErrorDivision11);
				Utilities.EditRemarks(Text + Text2 + " " + label43.Text + " 11", result.LinearityAllowableErrorDivision11.Split(new char[] { ' ' })[0], txtAllow11.Text, false);
			}
			// Tolerance rows compare a label's text with a stored bool, using the localized
			// strings from Utilities.GetGlobalText for "TXT_YES" and "TXT_NO". A label showing the
			// YES text while LinearityWithinTolerance1 is false counts as an edit.
			if ((lblWithin1.Text == Utilities.GetGlobalText("TXT_YES")) && !result.LinearityWithinTolerance1)
			{
				// The edit table records the old state as the localized NO text rather than as a
				// bool.
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 1", Utilities.GetGlobalText("TXT_NO"));
				// Arguments are the key, the old value (NO), the new value (YES) and true. A
				// tolerance flip therefore reads as NO to YES.
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 1", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			// This is the reverse case: the label shows NO while the stored flag is true. The two
			// conditions need opposite label text, so at most one of them logs per row. If the
			// label shows neither localized string, no edit is logged for that row.
			if ((lblWithin1.Text == Utilities.GetGlobalText("TXT_NO")) && result.LinearityWithinTolerance1)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 1", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 1", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			// Rows 2 and 3 repeat the row 1 pair without any visibility test.
			if ((lblWithin2.Text == Utilities.GetGlobalText("TXT_YES")) && !result.LinearityWithinTolerance2)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 2", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 2", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if ((lblWithin2.Text == Utilities.GetGlobalText("TXT_NO")) && result.LinearityWithinTolerance2)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 2", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 2", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if ((lblWithin3.Text == Utilities.GetGlobalText("TXT_YES")) && !result.LinearityWithinTolerance3)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 3", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 3", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if ((lblWithin3.Text == Utilities.GetGlobalText("TXT_NO")) && result.LinearityWithinTolerance3)
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 3", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 3", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			// From row 4 on, Visible is tested first, so a hidden tolerance label never logs an
			// edit and its text is not compared.
			if (((lblWithin4.Visible && (lblWithin4.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance4))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 4", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 4", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			// The row 4 reverse case applies the same visibility gate before comparing the NO
			// text.
			if (((lblWithin4.Visible && (lblWithin4.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance4))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 4", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 4", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if (((lblWithin5.Visible && (lblWithin5.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance5))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 5", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 5", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin5.Visible && (lblWithin5.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance5))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 5", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 5", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if (((lblWithin6.Visible && (lblWithin6.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance6))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 6", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 6", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin6.Visible && (lblWithin6.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance6))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 6", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 6", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			// Rows 5 to 11 repeat the gated pair. Each row has its own label, but all use
			// label52's text in the key.
			if (((lblWithin7.Visible && (lblWithin7.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance7))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 7", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 7", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin7.Visible && (lblWithin7.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance7))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 7", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 7", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if (((lblWithin8.Visible && (lblWithin8.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance8))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 8", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 8", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin8.Visible && (lblWithin8.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance8))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 8", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 8", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if (((lblWithin9.Visible && (lblWithin9.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance9))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 9", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 9", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin9.Visible && (lblWithin9.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance9))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 9", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 9", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			if (((lblWithin10.Visible && (lblWithin10.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance10))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 10", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 10", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin10.Visible && (lblWithin10.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance10))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 10", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 10", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			// Row 11 is the last tolerance row. Example: lblWithin11 visible and showing YES while
			// the stored flag is false gives the key suffix " 11", old NO and new YES.
			if (((lblWithin11.Visible && (lblWithin11.Text == Utilities.GetGlobalText("TXT_YES"))) && !result.LinearityWithinTolerance11))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 11", Utilities.GetGlobalText("TXT_NO"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 11", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
			}
			if (((lblWithin11.Visible && (lblWithin11.Text == Utilities.GetGlobalText("TXT_NO"))) && result.LinearityWithinTolerance11))
			{
				EditTable.AddEditTable(cr.CertificateReportID, Text2 + " " + label52.Text + " 11", Utilities.GetGlobalText("TXT_YES"));
				Utilities.EditRemarks(Text + Text2 + " " + label52.Text + " 11", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
			}
			// This runs after every comparison above, so the count is read after this pass's
			// EditRemarks calls. Only a Remarks value exactly equal to "None." is affected, and
			// both the check and the count use Utilities.cr and its CertificateReportID, not the
			// cr parameter.
			if ((Utilities.cr.Remarks == "None.") && (ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0))
			{
				// Sets the remarks to an empty string on Utilities.cr. Nothing in this method
				// saves that change.
				Utilities.cr.Remarks = "";
			}
		}
	}
}
