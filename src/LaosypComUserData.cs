/*
 * Holds one seller profile as plain settable properties. Each property is backed by a private
 * field with no validation or conversion, so whatever a caller assigns is returned unchanged. The
 * nested picture and showroom address records are held by reference. Nothing ties the flags
 * together, so has_phone, is_phone_visible and phone can disagree with one another.
 */
using System.Diagnostics;

namespace Obsalin;

public class LaosypComUserData
{
	/// <summary>
	/// Each backing field is hidden from the debugger's variable view, so only the public property
	/// shows and no value appears twice.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _about;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _anonymous;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _hasPhone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private LaosypComUserImages[] _images;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isBanned;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isBusiness;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isPhoneVisible;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _lang;

	/// <summary>
	/// Typed as object, so any shape is kept as is and readers must test and cast it themselves.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private object _locations;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _nameProvided;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _phone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private LaosypComShowroomAddress _showroomAddress;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _verificationStatus;

	public string about
	{
		get
		{
			return _about;
		}
		set
		{
			_about = value;
		}
	}

	public bool anonymous
	{
		get
		{
			return _anonymous;
		}
		set
		{
			_anonymous = value;
		}
	}

	public bool has_phone
	{
		get
		{
			return _hasPhone;
		}
		set
		{
			_hasPhone = value;
		}
	}

	/// <summary>
	/// Defaults to 0 when never assigned, and is an int here while picture ids are long.
	/// </summary>
	public int id
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	/// <summary>
	/// Starts as null, not an empty array, so callers must check before iterating.
	/// </summary>
	public LaosypComUserImages[] images
	{
		get
		{
			return _images;
		}
		set
		{
			_images = value;
		}
	}

	public bool is_banned
	{
		get
		{
			return _isBanned;
		}
		set
		{
			_isBanned = value;
		}
	}

	public bool is_business
	{
		get
		{
			return _isBusiness;
		}
		set
		{
			_isBusiness = value;
		}
	}

	public bool is_phone_visible
	{
		get
		{
			return _isPhoneVisible;
		}
		set
		{
			_isPhoneVisible = value;
		}
	}

	public string lang
	{
		get
		{
			return _lang;
		}
		set
		{
			_lang = value;
		}
	}

	public object locations
	{
		get
		{
			return _locations;
		}
		set
		{
			_locations = value;
		}
	}

	public string name
	{
		get
		{
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	public bool name_provided
	{
		get
		{
			return _nameProvided;
		}
		set
		{
			_nameProvided = value;
		}
	}

	public string phone
	{
		get
		{
			return _phone;
		}
		set
		{
			_phone = value;
		}
	}

	/// <summary>
	/// Stays null until assigned, because no address object is created on demand.
	/// </summary>
	public LaosypComShowroomAddress showroom_address
	{
		get
		{
			return _showroomAddress;
		}
		set
		{
			_showroomAddress = value;
		}
	}

	public string verification_status
	{
		get
		{
			return _verificationStatus;
		}
		set
		{
			_verificationStatus = value;
		}
	}
}
