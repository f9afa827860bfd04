/*
 * Lets managed code read and change the settings of a natively implemented preferences object
 * created through COM. Constructing WebPreferencesClass asks the runtime to activate the coclass
 * named by the attached Guid. The class declares no fields and no managed method bodies: every
 * extern member is supplied by the runtime, which forwards the call to the native object through
 * one of the three implemented interfaces. Most settings come as a getter and setter pair. Strings
 * cross as BSTRs, yes/no options as plain ints, and option sets as interop enums.
 */
namespace WebKit.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// ComImport with FCanCreate lets callers write new WebPreferencesClass(), which the runtime
    /// turns into a COM activation of the class identified by the Guid. ClassInterfaceType.None
    /// means no class interface is generated, so calls reach the native object only through
    /// IWebPreferences, WebPreferences and IWebPreferencesPrivate.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("67B89F90-F778-438B-ABBF-34D1ACBF8651"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WebPreferencesClass : IWebPreferences, WebPreferences, IWebPreferencesPrivate
    {
        /// <summary>
        /// Returns an interface pointer that the runtime wraps in a managed object, not a newly
        /// constructed WebPreferencesClass. Because the return is marshaled as Interface, a null
        /// native pointer comes back as null, and callers should check for it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WebPreferences standardPreferences();
        /// <summary>
        /// The identifier is marshaled into a BSTR for the duration of the call, and a null string
        /// is passed as a null BSTR. The result is again an interface pointer typed as
        /// WebPreferences, so callers work with it through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WebPreferences initWithIdentifier([In, MarshalAs(UnmanagedType.BStr)] string anIdentifier);
        /// <summary>
        /// The native BSTR result is converted to a managed string and released by the marshaler,
        /// so the caller holds no native memory afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string identifier();
        /// <summary>
        /// The six font family pairs from here through setFantasyFontFamily all have the same
        /// shape: family names travel as BSTRs in both directions. Nothing on the managed side
        /// checks that a name is non-empty or refers to an installed font before it is passed on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string standardFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setStandardFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string fixedFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setFixedFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string serifFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setSerifFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string sansSerifFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setSansSerifFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string cursiveFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setCursiveFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string fantasyFontFamily();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setFantasyFontFamily([In, MarshalAs(UnmanagedType.BStr)] string family);
        /// <summary>
        /// The font sizes from here through setMinimumLogicalFontSize are plain 32-bit ints with no
        /// managed range check. Any int, including zero or a negative number, is handed to the
        /// native object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int defaultFontSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDefaultFontSize([In] int fontSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int defaultFixedFontSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDefaultFixedFontSize([In] int fontSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int minimumFontSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setMinimumFontSize([In] int fontSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int minimumLogicalFontSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setMinimumLogicalFontSize([In] int fontSize);
        /// <summary>
        /// The encoding name is an uninterpreted string on this side. It is marshaled as a BSTR
        /// both when read and when written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string defaultTextEncodingName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDefaultTextEncodingName([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Yes/no options like this one cross as int, not bool, because no bool marshaling is
        /// declared. The getter returns the raw native integer, so callers should test for non-zero
        /// rather than compare with 1, and setters receive whatever integer the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int userStyleSheetEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setUserStyleSheetEnabled([In] int enabled);
        /// <summary>
        /// Enabling the user style sheet and giving its location are separate members here. Setting
        /// one through this class never sets the other, so a caller that wants a sheet applied has
        /// to make both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string userStyleSheetLocation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setUserStyleSheetLocation([In, MarshalAs(UnmanagedType.BStr)] string location);
        /// <summary>
        /// Each option from here through setTextAreasAreResizable is a getter and setter pair using
        /// the same int flag convention. In some pairs, such as the image loading and autosave
        /// ones, the setter is declared before its getter, so a match has to be found by name
        /// rather than by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isJavaEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setJavaEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isJavaScriptEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setJavaScriptEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int javaScriptCanOpenWindowsAutomatically();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setJavaScriptCanOpenWindowsAutomatically([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int arePlugInsEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setPlugInsEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int allowsAnimatedImages();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAllowsAnimatedImages([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int allowAnimatedImageLooping();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAllowAnimatedImageLooping([In] int enabled);
        /// <summary>
        /// The setter comes first in this pair. Callers still pass 0 for off and a non-zero int for
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setLoadsImagesAutomatically([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int loadsImagesAutomatically();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAutosaves([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int autosaves();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setShouldPrintBackgrounds([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int shouldPrintBackgrounds();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setPrivateBrowsingEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int privateBrowsingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setTabsToLinks([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int tabsToLinks();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int textAreasAreResizable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setTextAreasAreResizable([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void unused1();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void unused2();
        /// <summary>
        /// The icon database location is a path-like BSTR string. Its enabled state is held by a
        /// separate pair below, and neither member of one pair changes the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string iconDatabaseLocation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setIconDatabaseLocation([In, MarshalAs(UnmanagedType.BStr)] string location);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int iconDatabaseEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setIconDatabaseEnabled([In] int enabled);
        /// <summary>
        /// Enum-typed settings such as this one cross as their underlying integer values. The
        /// managed side does not validate them, so an integer cast to the enum that is outside the
        /// defined members still reaches the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern FontSmoothingType fontSmoothing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setFontSmoothing([In] FontSmoothingType smoothingType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern WebKitEditableLinkBehavior editableLinkBehavior();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setEditableLinkBehavior([In] WebKitEditableLinkBehavior behavior);
        /// <summary>
        /// The cookie policy is one enum value read and written as a whole. This class applies no
        /// policy itself; it only forwards the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern WebKitCookieStorageAcceptPolicy cookieStorageAcceptPolicy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setCookieStorageAcceptPolicy([In] WebKitCookieStorageAcceptPolicy acceptPolicy);
        /// <summary>
        /// Continuous spell checking, grammar checking and whether continuous spell checking is
        /// allowed are three independent flags here. Setting one through these members does not
        /// touch the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int continuousSpellCheckingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setContinuousSpellCheckingEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int grammarCheckingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setGrammarCheckingEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int allowContinuousSpellChecking();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAllowContinuousSpellChecking([In] int allowed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isDOMPasteAllowed();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDOMPasteAllowed([In] int allowed);
        /// <summary>
        /// The page cache flag, the cache model and the automatic cache model detection flag are
        /// set by separate calls. This class does not coordinate them, so each has to be set
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int usesPageCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setUsesPageCache([In] int usesPageCache);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern WebCacheModel cacheModel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setCacheModel([In] WebCacheModel cacheModel);
        /// <summary>
        /// Unlike most setters in this class, the parameter has no [In] attribute. For a by-value
        /// int that changes nothing, because it is copied into the call either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setShouldPaintCustomScrollbars(int shouldPaint);
        /// <summary>
        /// Reads its result through a ref parameter instead of a return value. The caller passes a
        /// variable and reads it after the call, e.g. int paint = 0;
        /// prefs.shouldPaintCustomScrollbars(ref paint); and then tests paint for non-zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void shouldPaintCustomScrollbars(ref int shouldPaint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setZoomsTextOnly(int zoomsTextOnly);
        /// <summary>
        /// Uses the same ref pattern as shouldPaintCustomScrollbars. The caller must supply an
        /// initialized int variable, which holds the current setting once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void zoomsTextOnly(ref int zoomsTextOnly);
        /// <summary>
        /// The limit is an int byte count, so the largest value this signature can carry is
        /// 2,147,483,647 bytes, just under 2 GiB. A larger total cannot be expressed, and the
        /// managed side does not reject zero or negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int maximumDecodedImageSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setMaximumDecodedImageSize([In] int totalBytes);
        /// <summary>
        /// The language is passed as a BSTR string without any check that it is a valid language
        /// tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string defaultLanguage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDefaultLanguage([In, MarshalAs(UnmanagedType.BStr)] string language);
        /// <summary>
        /// The caret style is forwarded as its enum integer, with the same lack of managed
        /// validation as the other enum settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern WebKitCaretStyle caretStyle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setCaretStyle([In] WebKitCaretStyle style);
        /// <summary>
        /// The setter again precedes its getter. The flag uses the int convention shared by the
        /// other options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDeveloperExtrasEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int developerExtrasEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAutomaticallyDetectsCacheModel([In] int automaticallyDetectsCacheModel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int automaticallyDetectsCacheModel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAuthorAndUserStylesEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int authorAndUserStylesEnabled();
        /// <summary>
        /// The getter and setter names differ here, inApplicationChromeMode against
        /// setApplicationChromeMode, and the setter's parameter is named allowed. Still, the two
        /// form one int flag pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int inApplicationChromeMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setApplicationChromeMode([In] int allowed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setOfflineWebApplicationCacheEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int offlineWebApplicationCacheEnabled();
        /// <summary>
        /// The storage path crosses as a BSTR in both directions. Whether local storage is on is
        /// controlled by the separate localStorageEnabled pair further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string localStorageDatabasePath();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setLocalStorageDatabasePath([In, MarshalAs(UnmanagedType.BStr)] string location);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setShouldPaintNativeControls([In] int shouldPaint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int shouldPaintNativeControls();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setDatabasesEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int databasesEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setLocalStorageEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int localStorageEnabled();
        /// <summary>
        /// Contrast is a 32-bit float passed by value. A double such as 0.1 has to be narrowed to
        /// single precision by the caller before it crosses, so reading it back gives the float
        /// value rather than the original double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setFontSmoothingContrast([In] float contrast);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float fontSmoothingContrast();
        /// <summary>
        /// The security-related flags from here through setXSSAuditorEnabled follow the same int
        /// convention. Each is a separate pair with no managed check tying one to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isWebSecurityEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setWebSecurityEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int allowUniversalAccessFromFileURLs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAllowUniversalAccessFromFileURLs([In] int allowAccess);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isXSSAuditorEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setXSSAuditorEnabled([In] int enabled);
        /// <summary>
        /// Key and value are both BSTR strings, so any preference set this way has to be expressed
        /// in string form. There is no typed variant, and the key is not checked on the managed
        /// side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setPreferenceForTest([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string value);
    }
}
