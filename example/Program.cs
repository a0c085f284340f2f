using System;
using App.Contracts;
using App.Model;
using App.Services;
using TalriNor.Serialize;

// Builds two versions of a view from snapshot objects, compares them and prints what the
// library computes: the paired index and trigger nodes, the index key columns and a script title.
class Program
{
	static View Snapshot(string indexName, string[] columns, bool[] included, string trigger)
	{
		return new View
		{
			Name = "Orders", Owner = "sales", Text = "select Id, Placed from sales.OrderLines",
			Indexes = new[] { new Index { Name = indexName, Columns = columns, SortOrders = new bool[columns.Length], Included = included } },
			Triggers = new[] { new Trigger { Name = trigger, Owner = "sales", Events = "INSERT" } },
		};
	}

	static void Main()
	{
		DatabaseContext database = new DatabaseContext(9, "Shop", new ScriptWrapper(new ServerEntry()));
		DatabaseView source = new DatabaseView(Snapshot("ixOrders", new[] { "Id", "Placed" }, new[] { false, true }, "trAudit"), database);
		DatabaseView target = new DatabaseView(Snapshot("ixPlaced", new[] { "Placed" }, new[] { false }, "trAudit"), database);
		SchemaNode node = new SchemaNode(source, target);
		Console.WriteLine("view " + node.FullName);
		foreach (TextNode index in node.Indexes)
			Console.WriteLine("  index node " + index.FullName + (index.target == null ? " (source only)" : ""));
		foreach (ColumnNode trigger in node.Columns)
			Console.WriteLine("  trigger node " + trigger.FullName);
		foreach (TableIndex index in source.Indexes)
			Console.WriteLine("  key columns of " + index.Label + ": " + string.Join(", ", index.GetTags()));
		Console.WriteLine("  header: " + source.Header);
	}
}
