/*
 * Node holding four ordered collections named for source-only, target-only, different and
 * identical entries, along with matching counts, a caption and a table list. Kind starts at
 * Anchor.None, and the constructor creates all four collections before calling Load.
 */
using System.Xml.Serialization;
using App.Model;
using App.Services;

namespace App.Contracts {
public partial class
DatabaseObjectNode: PermissionSet
{
	public Anchor Kind;
	private bool isLoaded;
	private OrderedCollection sourceOnly;
	private OrderedCollection targetOnly;
	private OrderedCollection different;
	private OrderedCollection identical;
	private string caption;
	private int sourceOnlyCount;
	private int targetOnlyCount;
	private int differentCount;
	private int identicalCount;
	private TableList tables;

	public DatabaseObjectNode( DatabaseInfo source_, DatabaseInfo target_ )
	{
		Kind = Anchor.None;
		SourceOnly = new OrderedCollection();
		Identical = new OrderedCollection();
		TargetOnly = new OrderedCollection();
		Different = new OrderedCollection();
		// Load runs last, so all four collections already exist when it starts.
		Load( source_, target_ );
	}
}

}
