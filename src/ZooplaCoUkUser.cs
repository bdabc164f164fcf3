/*
 * Holds a seller profile as plain mutable objects. ZooplaCoUkUser wraps one ZooplaCoUkUserData,
 * which owns an array of ZooplaCoUkUserImages and one ZooplaCoUkShowroomAddress. Every member is a
 * get/set property over a private backing field. There is no validation, no computed value and no
 * default beyond the language's own, so a new object has null strings, arrays and nested objects,
 * false flags and zero ids. The backing fields are marked never browsable, so debugger windows
 * show only the public properties. Nothing sets an order of assignment, so readers must check each
 * level for null before walking down.
 */
namespace Obsalin
{
    /// <summary>
    /// Outer wrapper whose only member is data. If data was never assigned, reading any profile
    /// value through it, such as data.about, throws a NullReferenceException.
    /// </summary>
    public class ZooplaCoUkUser
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ZooplaCoUkUserData _data;
        public ZooplaCoUkUserData data { get => _data; set => _data = value; }
    }

    /// <summary>
    /// Each flag here is stored on its own. Nothing links has_phone or is_phone_visible to whether
    /// phone holds a value, or anonymous and name_provided to name. So a profile can report
    /// has_phone true with a null phone, and each must be checked separately.
    /// </summary>
    public class ZooplaCoUkUserData
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _about;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _anonymous;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasPhone;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ZooplaCoUkUserImages[] _images;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBanned;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBusiness;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lang;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _locations;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _nameProvided;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phone;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ZooplaCoUkShowroomAddress _showroomAddress;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _verificationStatus;
        public string about { get => _about; set => _about = value; }
        public bool anonymous { get => _anonymous; set => _anonymous = value; }
        public bool has_phone { get => _hasPhone; set => _hasPhone = value; }
        /// <summary>
        /// Stored as int, so a user id above 2,147,483,647 cannot be held here, while the image id
        /// below uses long.
        /// </summary>
        public int id { get => _id; set => _id = value; }
        /// <summary>
        /// Null rather than an empty array when never assigned, so callers must test for null
        /// before taking Length or looping.
        /// </summary>
        public ZooplaCoUkUserImages[] images { get => _images; set => _images = value; }
        public bool is_banned { get => _isBanned; set => _isBanned = value; }
        public bool is_business { get => _isBusiness; set => _isBusiness = value; }
        public bool is_phone_visible { get => _isPhoneVisible; set => _isPhoneVisible = value; }
        public string lang { get => _lang; set => _lang = value; }
        /// <summary>
        /// Typed as object, so any value shape is accepted unchanged. Code reading it must test the
        /// runtime type before casting; a direct cast to the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public object locations { get => _locations; set => _locations = value; }
        public string name { get => _name; set => _name = value; }
        public bool name_provided { get => _nameProvided; set => _nameProvided = value; }
        public string phone { get => _phone; set => _phone = value; }
        public ZooplaCoUkShowroomAddress showroom_address { get => _showroomAddress; set => _showroomAddress = value; }
        public string verification_status { get => _verificationStatus; set => _verificationStatus = value; }
    }

    /// <summary>
    /// One profile image. Only height is kept, with no width, so an aspect ratio cannot be worked
    /// out from this object alone.
    /// </summary>
    public class ZooplaCoUkUserImages
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _externalId;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _height;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _id;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _url;
        public string external_id { get => _externalId; set => _externalId = value; }
        public int height { get => _height; set => _height = value; }
        public long id { get => _id; set => _id = value; }
        public string url { get => _url; set => _url = value; }
    }

    /// <summary>
    /// Every field is a string, including latitude and longitude. They must be parsed, for example
    /// with double.TryParse and the invariant culture, before any distance or map calculation. A
    /// value written as "51,5" would fail an invariant parse, while "51.5" gives 51.5.
    /// </summary>
    public class ZooplaCoUkShowroomAddress
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pincode;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _locality;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _city;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _state;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _latitude;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _longitude;
        /// <summary>
        /// Pincode is the only property here that starts with a capital letter. Any lookup by
        /// exact, case-sensitive property name must use that spelling, not "pincode".
        /// </summary>
        public string Pincode { get => _pincode; set => _pincode = value; }
        public string addressLine1 { get => _addressLine1; set => _addressLine1 = value; }
        public string addressLine2 { get => _addressLine2; set => _addressLine2 = value; }
        public string locality { get => _locality; set => _locality = value; }
        public string city { get => _city; set => _city = value; }
        public string state { get => _state; set => _state = value; }
        public string latitude { get => _latitude; set => _latitude = value; }
        public string longitude { get => _longitude; set => _longitude = value; }
    }
}
