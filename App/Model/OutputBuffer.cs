/*
 * Holds a caller name, a parameter list, a text builder, a change handler and two int positions.
 */
using System.Text;
using System.Xml.Serialization;
using System.Collections;

namespace App.Model {
public class
OutputBuffer
{
	private string qualifiedCallerName = string.Empty;
	private ArrayList parms = new ArrayList();
	private StringBuilder sb = new StringBuilder();
	private ItemChangedHandler changed;
	private int first;
	private int last;
}

}
