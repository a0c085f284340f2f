/*
 * Models an extended property: a name, a value and the database object it is attached to. When
 * built in code, its Name joins the parent's name, the level type and the property name. When
 * built from a serialized record, the value text is parsed according to its type tag, and the
 * owner is found by walking from the given parent down to a named column, trigger, index or
 * constraint.
 */
using System;
using System.Globalization;
using TalriNor.Serialize;
using _;

namespace App.Services
{
	/// <summary>
	/// Represents an extended property attached to a database object.
	/// </summary>
	public partial class ExtendedProperty : DatabaseObject
	{
		public string propertyName;
		private object propertyValue;
		public DatabaseObject parentObject;
		private string levelType;

		#region Constructors

		public ExtendedProperty(string name, object value, DatabaseObject parent) : this(name, value, parent, null)
		{
		}

		public ExtendedProperty(string name, object value, DatabaseObject parent, string level)
		{
			this.propertyValue = value;
			this.propertyName = name;
			this.parentObject = parent;

			if (level != null)
			{
				this.levelType = level;
			}
			else
			{
				// With no level given, GetLevelType supplies one before the name is built, since
				// the name includes it.
				this.levelType = GetLevelType();
			}

			this.Name = string.Concat(new string[]
				{
					this.parentObject.Name,
					Handlers.dwj(),
					this.levelType,
					Handlers.dwj(),
					this.propertyName
				});
		}

		#endregion

		#region Serialization
		
		public ExtendedProperty(DatabaseObject parent, SerializedProperty serializedProperty) 
		{
			this.Name = serializedProperty.GetName();
			this.Owner = serializedProperty.GetOwner();
			LoadSerialized(serializedProperty);

			// int.Parse and decimal.Parse throw on malformed text and are not caught here, while
			// the binary branch falls back to keeping the text.
			string text = DecodeValue(serializedProperty.PropertyValue);
			if (serializedProperty.PropertyType == Handlers.dyo())
			{
				this.propertyValue = int.Parse(text);
			}
			else if (serializedProperty.PropertyType == Handlers.dyp())
			{
				this.propertyValue = decimal.Parse(text);
			}
			else if (serializedProperty.PropertyType == Handlers.dyq())
			{
				try
				{
					// Skips a two-character prefix and reads hex pairs. Text of length 8 gives 3
					// bytes from positions 2, 4 and 6, and a trailing odd character is ignored.
					// Length 0 gives a size of -1; that exception, like a bad hex pair, sends the
					// raw text to the catch.
					byte[] bytes = new byte[(text.Length - 2) / 2];
					for (int i = 0; i < bytes.Length; i++)
					{
						bytes[i] = byte.Parse(text.Substring(i * 2 + 2, 2), NumberStyles.HexNumber);
					}
					this.propertyValue = bytes;
				}
				catch
				{
					this.propertyValue = text;
				}
			}
			else
			{
				this.propertyValue = text;
			}

			this.propertyName = serializedProperty.PropertyName;

			// The given parent owns the property when Level1Type matches or there is no third
			// level; otherwise Level2Type picks a table or a view lookup, and if it matches
			// neither, parentObject stays null.
			if (serializedProperty.Level1Type == Handlers.czj() || serializedProperty.Level3Type == null)
			{
				this.parentObject = parent;
			}
			else if (serializedProperty.Level2Type == Handlers.djo())
			{
				DatabaseInfo table = (DatabaseInfo)parent;
				if (serializedProperty.Level3Type == Handlers.dyr())
				{
					this.parentObject = (DatabaseObject)table.Columns[serializedProperty.Level3Name];
				}
				else if (serializedProperty.Level3Type == Handlers.djs())
				{
					this.parentObject = (DatabaseObject)table.Triggers[serializedProperty.Level3Name];
				}
				else if (serializedProperty.Level3Type == Handlers.dxa())
				{
					// Tries the table's indexes first, then its constraints under the same name.
					this.parentObject = (DatabaseObject)table.Indexes[serializedProperty.Level3Name];
					if (this.parentObject == null)
					{
						this.parentObject = (DatabaseObject)table.Constraints[serializedProperty.Level3Name];
					}
				}
				else
				{
					// Any other third-level type is matched against each constraint's Alias or
					// Name. The first hit wins, and if nothing matches, parentObject stays null.
					foreach (ColumnConstraint constraint in table.Constraints)
					{
						if (constraint.Alias == serializedProperty.Level3Name || constraint.Name == serializedProperty.Level3Name)
						{
							this.parentObject = constraint;
							break;
						}
					}
				}
			}
			else if (serializedProperty.Level2Type == Handlers.djq())
			{
				DatabaseView view = (DatabaseView)parent;
				if (serializedProperty.Level3Type == Handlers.djs())
				{
					this.parentObject = (DatabaseObject)view.Triggers[serializedProperty.Level3Name];
				}
				else
				{
					this.parentObject = (DatabaseObject)view.Indexes[serializedProperty.Level3Name];
				}
			}

			// levelType takes Level3Type even when the parent itself was used, so it can be null.
			this.levelType = serializedProperty.Level3Type;
		}
		#endregion

		/// <summary>
		/// 55296 and 56319 are U+D800 and U+DBFF, the bounds of the UTF-16 high-surrogate range.
		/// </summary>
		private static char surrogateStart = Convert.ToChar(55296);
		private static char surrogateEnd = Convert.ToChar(56319);
	}	
}
