/*
 * Holds a showroom address as plain string properties over hidden backing fields. Nothing is
 * parsed or checked, so empty or malformed text passes through as given.
 */
using System.Diagnostics;

namespace Obsalin;

public class LaosypComShowroomAddress
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _pincode;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _addressLine1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _addressLine2;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _locality;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _city;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _state;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _latitude;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _longitude;

	/// <summary>
	/// Capitalised unlike its siblings, so any code matching names by exact case must use this
	/// spelling.
	/// </summary>
	public string Pincode
	{
		get
		{
			return _pincode;
		}
		set
		{
			_pincode = value;
		}
	}

	/// <summary>
	/// The two free-text lines have no rule on which is filled, and either may be null.
	/// </summary>
	public string addressLine1
	{
		get
		{
			return _addressLine1;
		}
		set
		{
			_addressLine1 = value;
		}
	}

	public string addressLine2
	{
		get
		{
			return _addressLine2;
		}
		set
		{
			_addressLine2 = value;
		}
	}

	public string locality
	{
		get
		{
			return _locality;
		}
		set
		{
			_locality = value;
		}
	}

	public string city
	{
		get
		{
			return _city;
		}
		set
		{
			_city = value;
		}
	}

	public string state
	{
		get
		{
			return _state;
		}
		set
		{
			_state = value;
		}
	}

	/// <summary>
	/// Coordinates stay strings, so a reader that needs numbers must parse them and handle null,
	/// empty or non-numeric text.
	/// </summary>
	public string latitude
	{
		get
		{
			return _latitude;
		}
		set
		{
			_latitude = value;
		}
	}

	public string longitude
	{
		get
		{
			return _longitude;
		}
		set
		{
			_longitude = value;
		}
	}
}
