/*
 * Holds the state for loading query results into a ListView. The constructor keeps the target
 * list, description, query and schema, and opens a connection created by name from the
 * NamedConnections instance.
 */
namespace App.Editor
{
  using System;
  using System.Data;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Compona.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Engine;



  public class DataLoader
  {
		/// <summary>
		/// Carries a status text to LoadProgressHandler subscribers.
		/// </summary>
		public class LoadProgressEventArgs : EventArgs
		{
			public string Status;
			public LoadProgressEventArgs (string status)
			{
				Status = status;
			}
		}
		public delegate void LoadProgressHandler (object sender, DataLoader.LoadProgressEventArgs e);

    private const int BatchSize = 600;


    private bool cancelled = false;
    private IDbConnection connection;

    private int[] columnWidths;
    private int currentRow;
    private int rowCount = 0;

    private int pageNumber = 1;
    private bool firstBatch;
    private EventHandler completedHandler = null;
    private ListViewItem[] items = null;
    private ListView listView;
    private string description;
    private string query;
    private string schema;
    private DataLoader.LoadProgressHandler progressHandler = null;

    public DataLoader(ListView listView, string connectionName, string description, string query, string schema)
    {
      this.listView = listView;
      // The connection is opened during construction, so any exception from creating or opening it
      // leaves the caller with no loader.
      connection = __n6592a60dc12385b8863700f9.NamedConnections.GetInstance().CreateConnection(connectionName);
      connection.Open();
      this.description = description;
      this.query = query;
      this.schema = schema;
    }
  }
}
