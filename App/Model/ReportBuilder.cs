/*
 * Collects report text in a StringBuilder, and ToString returns everything gathered so far.
 */
using System.Text;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace App.Model {
public class
ReportBuilder
{
	private StringBuilder text;
	private bool hasErrors;

	public ReportBuilder()
	{
		text = new StringBuilder();
	}

	public override string
	ToString()
	{
		return text.ToString();
	}
}

}
