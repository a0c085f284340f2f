/*
 * Holds the state of one query request: its id, cache level, flags and text, with a timestamp that
 * starts at DateTime.MinValue.
 */
namespace App.Editor
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.CommonUI.Connection;
  using SqlExaminer.CommonUI.DBGrid;
  using SqlExaminer.Engine;
  using SqlExaminer.Messages;

  public class Ticket
  {
    private bool active;
    private bool completed = false;

    private string text = null;

    private int queryId;
    private bool pending;

    private DateTime timestamp = DateTime.MinValue;
    private CacheLevel cacheLevel;
    private bool cached;

    /// <summary>
    /// Without a level, the ticket defaults to CacheLevel.DBGridInputData.
    /// </summary>
    public Ticket(int queryId)
      : this(queryId, CacheLevel.DBGridInputData)
    { }

    public Ticket(int queryId, CacheLevel level)
    {
      cacheLevel = level;
      this.queryId = queryId;

    }
  }
}
