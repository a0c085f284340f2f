/*
 * Holds a level, a reference slot and a tier that starts at Tier.None.
 */
using System.Xml.Serialization;

namespace App.Model {
public class
ObjectDescriptor
{
	public byte Level;
	public Slot Reference;
	private Tier tier;

	public ObjectDescriptor( byte level_, Slot reference_ )
	{
		Level = level_;
		Reference = reference_;
		tier = Tier.None;
	}
}

}
