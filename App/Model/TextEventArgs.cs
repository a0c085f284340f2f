/*
 * Event data carrying one message string, fixed at construction.
 */
using System;

namespace App.Model {
public class TextEventArgs: EventArgs
{
	public readonly string Message;
	public TextEventArgs( string message_ )
	{
		Message = message_;
	}
}


}
