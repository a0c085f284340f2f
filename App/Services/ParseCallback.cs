/*
 * Callback taking text, an int type and nDB, and returning an int.
 */
namespace App.Services
{
	public delegate int ParseCallback(string text, int type, int nDB);
}
