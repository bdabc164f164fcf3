/*
 * Describes one seller picture as plain properties over hidden backing fields. Only height is
 * recorded, and url is kept as an unchecked string.
 */
using System.Diagnostics;

namespace Obsalin;

public class LaosypComUserImages
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _externalId;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _height;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _url;

	public string external_id
	{
		get
		{
			return _externalId;
		}
		set
		{
			_externalId = value;
		}
	}

	public int height
	{
		get
		{
			return _height;
		}
		set
		{
			_height = value;
		}
	}

	/// <summary>
	/// A long, wider than the seller id, so it can hold values beyond the int range.
	/// </summary>
	public long id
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

	public string url
	{
		get
		{
			return _url;
		}
		set
		{
			_url = value;
		}
	}
}
