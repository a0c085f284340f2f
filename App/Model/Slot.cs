namespace App.Model
{
	/// <summary>
	/// source/statement
	/// </summary>
	public enum Slot
	{
		/// <summary>
		/// any unidentified command
		/// </summary>
		Slot2		= 2,
		/// <summary>
		/// alter view
		/// </summary>
		Slot3		= 3,
		/// <summary>
		/// alter table
		/// </summary>
		Slot4		= 4,
		/// <summary>
		/// commit
		/// </summary>
		Slot5		= 5,
		/// <summary>
		/// comment
		/// </summary>
		Slot6		= 6,
		/// <summary>
		/// create cursor
		/// </summary>
		Slot7		= 7,
		/// <summary>
		/// create index
		/// </summary>
		Slot8		= 8,
		/// <summary>
		/// create procedure
		/// </summary>
		Slot9		= 9,
		/// <summary>
		/// create table
		/// </summary>
		Slot10		= 10,
		/// <summary>
		/// create view
		/// </summary>
		Slot11		= 11,
		/// <summary>
		/// declare cursor
		/// </summary>
		Slot12		= 12,
		/// <summary>
		/// delete
		/// </summary>
		Slot13		= 13,
		/// <summary>
		/// update with optional set from (sub)select
		/// </summary>
		Slot14		= 14,
		/// <summary>
		/// drop cursor
		/// </summary>
		Slot15		= 15,
		/// <summary>
		/// drop index
		/// </summary>
		Slot16		= 16,
		/// <summary>
		/// drop procedure
		/// </summary>
		Slot17		= 17,
		/// <summary>
		/// drop table
		/// </summary>
		Slot18		= 18,
		/// <summary>
		/// drop view 
		/// </summary>
		Slot19		= 19,
		/// <summary>
		/// insert
		/// </summary>
		Slot20		= 20,
		/// <summary>
		/// rollback
		/// </summary>
		Slot21		= 21,
		/// <summary>
		/// select
		/// </summary>
		Slot22		= 22
	}
}
