/*
 * Models one permission a grantee holds on a securable as separate grant, deny and revoke bit
 * masks. The action constructor sets the mask for a deny, grant or revoke from a bit number. The
 * value constructor decodes the grant and deny masks from stored values. The serialized
 * constructor restores every field as saved, while the two built constructors derive Name from
 * PrivilegeName and the grantee.
 */
using System;
using TalriNor.Serialize;
using _;

namespace App.Services
{	
	/// <summary>
	/// Represents a permission granted, denied or revoked on a database object.
	/// </summary>
	public partial class ObjectPrivilege : DatabaseObject
	{
		#region Private Members
		
		private string granteeName;
		private ErrorCode privilegeType;
		private bool withGrantOption;
		private int grantMask;
		private int denyMask;
		private int revokeMask;
		private bool isSelfGrant;
		private string columnName;
		private string grantorName;
		private DatabaseObject securable;

		#endregion //Private Members

		#region Constructor
		
		public ObjectPrivilege(DatabaseObject securable, ErrorCode privilegeType, ResponseCode action, string grantee)
			: this(securable, privilegeType, action, 0, grantee)
		{
		}

		public ObjectPrivilege(DatabaseObject securable, ErrorCode privilegeType, ResponseCode action, int bit, string grantee)
		{
			this.securable = securable;
			this.database = this.securable.Database;
			this.privilegeType = privilegeType;
			this.granteeName = grantee;
			// Only GrantWithGrant sets withGrantOption; it still falls into the grant branch
			// below.
			this.withGrantOption = action == ResponseCode.GrantWithGrant;

			// A self grant needs both a name match with the grantee and a securable that is a role
			// or a user.
			if (this.securable.Name == this.granteeName)
			{
				if (this.securable is DatabaseRole || this.securable is DatabaseUser)
				{
					this.isSelfGrant = true;
				}
			}

			// The mask is 2 to the power of bit, and 0 gives 1 either way; for example, Deny with
			// bit 3 sets denyMask to 8. An action outside these four cases leaves all three masks
			// at zero.
			switch (action)
			{
				case ResponseCode.Deny:
					if (bit == 0)
						denyMask = 1;
					else
						denyMask = (int)Math.Pow(2d, bit);
					break;
				case ResponseCode.GrantWithGrant:
				case ResponseCode.Grant:
					if (bit == 0)
						grantMask = 1;
					else
						grantMask = (int)Math.Pow(2d, bit);
					break;
				case ResponseCode.Revoke:
					if (bit == 0)
						revokeMask = 1;
					else
						revokeMask = (int)Math.Pow(2d, bit);
					break;
			}

			this.Name = PrivilegeName + Handlers.dwj() + granteeName;
		}
		
		public ObjectPrivilege(DatabaseObject securable, ErrorCode privilegeType, int grantValue, int denyValue, string grantee)
		{
			this.securable = securable;
			this.privilegeType = privilegeType;
			DecodeMasks(grantValue, denyValue);
			// Any odd decoded mask collapses to 1, so 5 becomes 1 while 6 stays 6.
			grantMask = grantMask % 2 == 1 ? 1 : grantMask;
			denyMask = denyMask % 2 == 1 ? 1 : denyMask;
			this.granteeName = grantee;
			this.Name = PrivilegeName + Handlers.dwj() + granteeName;
		}

		#endregion
		
		#region Serialization
		public ObjectPrivilege(DatabaseObject securable, Permission spPermission) 
		{
			// Name comes straight from the record rather than being rebuilt from PrivilegeName and
			// the grantee.
			this.Name = spPermission.GetName();
			this.Owner = spPermission.GetOwner();
			this.securable = securable;
			this.database = this.securable.Database;

			this.privilegeType = (ErrorCode)spPermission.GetPrivilegeType();
			this.denyMask = spPermission.GetDenyMask();
			this.grantMask = spPermission.GetGrantMask();
			this.revokeMask = spPermission.GetRevokeMask();
			this.withGrantOption = spPermission.GetWithGrantOption();
			this.isSelfGrant = spPermission.GetIsSelfGrant();
			this.granteeName = spPermission.GetGrantee();
		}
		#endregion
	}
}
