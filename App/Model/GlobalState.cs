/*
 * Static lists and flags shared by the whole program. The constructor sets nothing, so each list
 * stays null until something assigns it.
 */
using System.Xml.Serialization;
using System.Collections;
using App.Services;

namespace App.Model {
public class
GlobalState
{
	public static ArrayList Servers;
	public static ArrayList Databases;
	public static ArrayList Scripts;
	public static ArrayList Errors;
	public static bool IsBusy;
	public static TableList CurrentServer;
	public static bool IsDebug;
	public static bool ShowWarnings;
	public static bool ShowProgress;
	public static bool ConfirmExit;
	public static ArrayList Tasks;

	public GlobalState()
	{
	}
}

}
