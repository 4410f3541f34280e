/*
 * DevExpress report whose constructor registers two named parameters and adds no bands of its own.
 */
using DevExpress.XtraReports.Parameters;

namespace eldaVex.Report
{
	/// <summary>盘点差异报表：打印的是查询所得的表；起止日期作为报表参数（名字与窗体写入时所用的相同）</summary>
	public class dlgReportInventoryDifference_Report : DevExpress.XtraReports.UI.XtraReport
	{
		public dlgReportInventoryDifference_Report()
		{
			// Each name comes from a numbered lookup call, not a literal.
			this.Parameters.Add(new Parameter { Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(71248) });
			this.Parameters.Add(new Parameter { Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(71284) });
		}
	}
}
