/*
 * Typed wrapper for the MetBill.rpt Crystal Reports definition, which CachedMetBill.CreateReport
 * creates and gives its own Site. The resource names tell the report engine which embedded report
 * to load, and their setters discard any value assigned. Sections and parameter fields are reached
 * by position in the loaded definition, so reordering them in the report file changes what each
 * property returns.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace ObdaNex
{
	public class MetBill : ReportClass
	{
		public MetBill()
		{
		}
		
		/// <summary>
		/// Short resource name; FullResourceName gives the same report with the ObdaNex namespace
		/// prefix.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "MetBill.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Always reports true; values assigned to it are ignored.
		/// </summary>
		public bool NewGenerator
		{
			get
			{
				return true; 
			}
			set
			{
				// do nothing
			}
		}
		
		public string FullResourceName
		{
			get
			{
				return "ObdaNex.MetBill.rpt"; 
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section7
		{
			// Section7 is the fourth section (index 3), sitting between Section3 and Section4; the
			// property names do not follow the positions.
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		
		/// <summary>
		/// Index 0 of the four MetBillID parameters; the Device, Parts and PartsEven variants
		/// follow at indices 1 to 3, so each property is tied to its position rather than to the
		/// parameter's name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MetBillID
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Device_MetBillID
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Parts_MetBillID
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PartsEven_MetBillID
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}
	}
}
