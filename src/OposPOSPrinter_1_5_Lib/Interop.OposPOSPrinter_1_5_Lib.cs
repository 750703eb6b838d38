/*
 * Declares the managed view of a COM point-of-sale printer control so that .NET code can call it
 * through runtime-callable-wrapper interop. Every call on IOPOSPOSPrinter14 goes to the COM
 * object. Early-bound callers reach a member through its vtable slot, which follows declaration
 * order. Late-bound callers reach it through the DispId on the member. Strings cross as BSTRs,
 * by-ref arguments are copied in and back out, and a failing HRESULT from the object surfaces as
 * an exception rather than as a return value. The interface holds no state of its own: claim,
 * enable and printer settings all live in the COM object behind it.
 */
namespace OposPOSPrinter_1_5_Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime query the COM object for this exact interface
    /// identity when a wrapper is cast to IOPOSPOSPrinter14, and the cast fails if the object does
    /// not implement it. FDual with FDispatchable marks the interface as reachable both by vtable
    /// and by IDispatch. The runtime builds this interface's vtable only from the members declared
    /// here, not from IOPOSPOSPrinter. The declaration order below must therefore match the native
    /// layout: inserting, removing or reordering a member shifts every later slot.
    /// </summary>
    [ComImport()]
    [Guid("CCB90151-B81E-11D2-AB74-0040054C3719")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOPOSPOSPrinter14 : IOPOSPOSPrinter
    {
        #region IOPOSPOSPrinter14 MEMBERS

        /// <summary>
        /// The members down to SOProcessID carry FHidden, which only hides them from type-library
        /// browsers and tooling; they stay callable through this interface like any other member.
        /// SODataDummy and the other void members report failure only as an exception raised from
        /// the HRESULT.
        /// </summary>
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SODataDummy([In()] int Status);

        /// <summary>
        /// Both pData and pString are In/Out by reference. The runtime passes the current values in
        /// and, after the call, copies back whatever the object wrote. For pString the returned
        /// BSTR is converted to a managed string, so the caller's variable may hold a different
        /// string afterwards.
        /// </summary>
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SODirectIO([In()] int EventNumber, [In(), Out()] ref int pData, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pString);

        /// <summary>
        /// ResultCode, ResultCodeExtended and ErrorLocus go in by value, while pErrorResponse is
        /// read and written back. The callee can therefore change the response value the caller
        /// passed in, so callers should read that variable after the call instead of reusing their
        /// value from before it.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SOError([In()] int ResultCode, [In()] int ResultCodeExtended, [In()] int ErrorLocus, [In(), Out()] ref int pErrorResponse);

        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SOOutputComplete([In()] int OutputID);

        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SOStatusUpdate([In()] int Data);

        /// <summary>
        /// SOProcessID is the only hidden member that returns a value; its int is the native [out,
        /// retval], not an HRESULT. Its DispId 9 breaks the run of 1 to 5 above it, which shows
        /// that DispIds do not come from declaration position and must each be kept exactly as
        /// written.
        /// </summary>
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SOProcessID();

        /// <summary>
        /// Only a getter is declared, so assigning OpenResult does not compile. DispId 49 sits
        /// right after SOProcessID's 9 in declaration order: slot order and dispatch id are
        /// independent of each other.
        /// </summary>
        [DispId(49)]
        int OpenResult
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(49)]
            get;
        }

        /// <summary>
        /// The getter's return is marshaled from a BSTR; the runtime converts it to a managed
        /// string and frees the native one, so callers need no cleanup. A null BSTR from the object
        /// arrives as null, not as an empty string.
        /// </summary>
        [DispId(13)]
        string CheckHealthText
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Claimed has no setter, so through this interface a caller can only observe the value.
        /// </summary>
        [DispId(14)]
        bool Claimed
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }

        /// <summary>
        /// The property-level DispId and the DispIds on both accessors are all 17, and late-bound
        /// callers use that one id for both get and put, so all three must change together or not
        /// at all. The setter parameter is [In] only, so the bool travels one way and is never
        /// copied back.
        /// </summary>
        [DispId(17)]
        bool DeviceEnabled
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Like DeviceEnabled, this read-write flag crosses as a VARIANT_BOOL, the runtime's
        /// default for bool on COM interfaces, so true becomes -1 and false becomes 0 on the native
        /// side.
        /// </summary>
        [DispId(18)]
        bool FreezeEvents
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In()]
            set;
        }

        [DispId(19)]
        int OutputID
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
        }

        /// <summary>
        /// ResultCode and ResultCodeExtended are get-only ints and the interface keeps no copy of
        /// them. Each read is a fresh call to the object and can differ from an earlier read if
        /// another call ran in between.
        /// </summary>
        [DispId(22)]
        int ResultCode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
        }

        [DispId(23)]
        int ResultCodeExtended
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(23)]
            get;
        }

        /// <summary>
        /// State is an int read straight from the object; this declaration defines no enum or
        /// constants for its values.
        /// </summary>
        [DispId(24)]
        int State
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(24)]
            get;
        }

        /// <summary>
        /// The description and version getters alternate between strings and ints. Only the string
        /// getters need return-value BSTR marshaling; the int ones pass a plain 32-bit value.
        /// </summary>
        [DispId(25)]
        string ControlObjectDescription
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(26)]
        int ControlObjectVersion
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(26)]
            get;
        }

        [DispId(27)]
        string ServiceObjectDescription
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(27)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(28)]
        int ServiceObjectVersion
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(28)]
            get;
        }

        [DispId(29)]
        string DeviceDescription
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(29)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// DeviceName is get-only. Open below takes a parameter of the same name, and this getter
        /// only reads a value back from the object.
        /// </summary>
        [DispId(30)]
        string DeviceName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Each method here returns int, which is the native [out, retval]. Without PreserveSig the
        /// runtime turns a failing HRESULT into an exception, so an int result comes back only when
        /// the COM call itself succeeded. Level is passed by value with no managed range check.
        /// </summary>
        [DispId(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int CheckHealth([In()] int Level);

        /// <summary>
        /// Timeout is forwarded unchanged; whatever zero or negative values mean is decided by the
        /// object, not by this declaration.
        /// </summary>
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ClaimDevice([In()] int Timeout);

        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ClearOutput();

        /// <summary>
        /// Close takes no arguments. The runtime-callable wrapper still exists after it returns,
        /// and dropping the COM reference is a separate step done through Marshal.ReleaseComObject
        /// or garbage collection.
        /// </summary>
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Close();

        /// <summary>
        /// DirectIO uses the same by-ref pair as SODirectIO: Command goes in by value while pData
        /// and pString are copied in and back. For example, an int 0 passed in may come back
        /// holding whatever the object stored.
        /// </summary>
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int DirectIO([In()] int Command, [In(), Out()] ref int pData, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pString);

        /// <summary>
        /// DeviceName is marshaled to a new BSTR that is freed when the call returns, so the native
        /// side gets a copy that is valid only for the duration of the call.
        /// </summary>
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Open([In(), MarshalAs(UnmanagedType.BStr)] string DeviceName);

        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ReleaseDevice();

        /// <summary>
        /// AsyncMode is a read-write bool. Its setter, like every setter here, returns nothing to
        /// inspect, so a rejected value shows up only as an exception.
        /// </summary>
        [DispId(50)]
        bool AsyncMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(50)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(50)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The bool capability getters from here to CapSlpUnderline are all get-only, with DispIds
        /// running from 52 to 98 in step with declaration order. Apart from the concurrency and
        /// cover entries, they fall into Jrn, Rec and Slp groups, and each member is read from the
        /// object separately.
        /// </summary>
        [DispId(52)]
        bool CapConcurrentJrnRec
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(52)]
            get;
        }

        [DispId(53)]
        bool CapConcurrentJrnSlp
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(53)]
            get;
        }

        [DispId(54)]
        bool CapConcurrentRecSlp
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(54)]
            get;
        }

        [DispId(55)]
        bool CapCoverSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(55)]
            get;
        }

        [DispId(56)]
        bool CapJrn2Color
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(56)]
            get;
        }

        [DispId(57)]
        bool CapJrnBold
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(57)]
            get;
        }

        [DispId(58)]
        bool CapJrnDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(58)]
            get;
        }

        [DispId(59)]
        bool CapJrnDwide
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(59)]
            get;
        }

        [DispId(60)]
        bool CapJrnDwideDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(60)]
            get;
        }

        [DispId(61)]
        bool CapJrnEmptySensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(61)]
            get;
        }

        [DispId(62)]
        bool CapJrnItalic
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(62)]
            get;
        }

        [DispId(63)]
        bool CapJrnNearEndSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(63)]
            get;
        }

        [DispId(64)]
        bool CapJrnPresent
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(64)]
            get;
        }

        [DispId(65)]
        bool CapJrnUnderline
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(65)]
            get;
        }

        /// <summary>
        /// The Rec group runs from CapRec2Color (66) to CapRecUnderline (82), 17 members. It
        /// includes bar code, bitmap, rotation, papercut and stamp entries that the Jrn group has
        /// no counterpart for.
        /// </summary>
        [DispId(66)]
        bool CapRec2Color
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(66)]
            get;
        }

        [DispId(67)]
        bool CapRecBarCode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(67)]
            get;
        }

        [DispId(68)]
        bool CapRecBitmap
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(68)]
            get;
        }

        [DispId(69)]
        bool CapRecBold
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(69)]
            get;
        }

        [DispId(70)]
        bool CapRecDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(70)]
            get;
        }

        [DispId(71)]
        bool CapRecDwide
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(71)]
            get;
        }

        [DispId(72)]
        bool CapRecDwideDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(72)]
            get;
        }

        [DispId(73)]
        bool CapRecEmptySensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(73)]
            get;
        }

        [DispId(74)]
        bool CapRecItalic
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(74)]
            get;
        }

        [DispId(75)]
        bool CapRecLeft90
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(75)]
            get;
        }

        [DispId(76)]
        bool CapRecNearEndSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(76)]
            get;
        }

        [DispId(77)]
        bool CapRecPapercut
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(77)]
            get;
        }

        [DispId(78)]
        bool CapRecPresent
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(78)]
            get;
        }

        [DispId(79)]
        bool CapRecRight90
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(79)]
            get;
        }

        [DispId(80)]
        bool CapRecRotate180
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(80)]
            get;
        }

        [DispId(81)]
        bool CapRecStamp
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(81)]
            get;
        }

        [DispId(82)]
        bool CapRecUnderline
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(82)]
            get;
        }

        /// <summary>
        /// The Slp group spans DispIds 83 to 98. Unlike Rec, it has CapSlpFullslip and lacks
        /// papercut and stamp entries, so code that maps a station to its capability getters cannot
        /// assume the three groups line up one to one.
        /// </summary>
        [DispId(83)]
        bool CapSlp2Color
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(83)]
            get;
        }

        [DispId(84)]
        bool CapSlpBarCode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(84)]
            get;
        }

        [DispId(85)]
        bool CapSlpBitmap
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(85)]
            get;
        }

        [DispId(86)]
        bool CapSlpBold
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(86)]
            get;
        }

        [DispId(87)]
        bool CapSlpDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(87)]
            get;
        }

        [DispId(88)]
        bool CapSlpDwide
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(88)]
            get;
        }

        [DispId(89)]
        bool CapSlpDwideDhigh
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(89)]
            get;
        }

        [DispId(90)]
        bool CapSlpEmptySensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(90)]
            get;
        }

        [DispId(91)]
        bool CapSlpFullslip
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(91)]
            get;
        }

        [DispId(92)]
        bool CapSlpItalic
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(92)]
            get;
        }

        [DispId(93)]
        bool CapSlpLeft90
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(93)]
            get;
        }

        [DispId(94)]
        bool CapSlpNearEndSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(94)]
            get;
        }

        [DispId(95)]
        bool CapSlpPresent
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(95)]
            get;
        }

        [DispId(96)]
        bool CapSlpRight90
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(96)]
            get;
        }

        [DispId(97)]
        bool CapSlpRotate180
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(97)]
            get;
        }

        [DispId(98)]
        bool CapSlpUnderline
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(98)]
            get;
        }

        /// <summary>
        /// CharacterSet is a read-write int, and CharacterSetList below is a separate BSTR getter.
        /// Nothing in this declaration checks a value being set against that list.
        /// </summary>
        [DispId(100)]
        int CharacterSet
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(100)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In()]
            set;
        }

        [DispId(101)]
        string CharacterSetList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(102)]
        bool CoverOpen
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(102)]
            get;
        }

        /// <summary>
        /// ErrorStation is get-only. It, ErrorLevel and ErrorString further down are separate
        /// getters, and each read is its own call to the object.
        /// </summary>
        [DispId(104)]
        int ErrorStation
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(104)]
            get;
        }

        /// <summary>
        /// FlagWhenIdle is read-write and crosses as a VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(106)]
        bool FlagWhenIdle
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(106)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(106)]
            [param: In()]
            set;
        }

        /// <summary>
        /// JrnEmpty, RecEmpty and SlpEmpty are bools read at call time, so two reads can differ if
        /// the object's value changes between them.
        /// </summary>
        [DispId(108)]
        bool JrnEmpty
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(108)]
            get;
        }

        [DispId(109)]
        bool JrnLetterQuality
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(109)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(109)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Each station has a read-write LineChars int paired with a get-only LineCharsList string,
        /// plus read-write LineHeight and LineSpacing and a get-only LineWidth. The same pattern
        /// repeats for Rec and Slp.
        /// </summary>
        [DispId(110)]
        int JrnLineChars
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(110)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(110)]
            [param: In()]
            set;
        }

        [DispId(111)]
        string JrnLineCharsList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(111)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(112)]
        int JrnLineHeight
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(112)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(112)]
            [param: In()]
            set;
        }

        [DispId(113)]
        int JrnLineSpacing
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(113)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(113)]
            [param: In()]
            set;
        }

        [DispId(114)]
        int JrnLineWidth
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(114)]
            get;
        }

        [DispId(115)]
        bool JrnNearEnd
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(115)]
            get;
        }

        /// <summary>
        /// MapMode is an int passed through unchanged. This interface attaches no units to it or to
        /// the height, spacing and width ints around it.
        /// </summary>
        [DispId(116)]
        int MapMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(116)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(116)]
            [param: In()]
            set;
        }

        [DispId(118)]
        bool RecEmpty
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(118)]
            get;
        }

        [DispId(119)]
        bool RecLetterQuality
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(119)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(119)]
            [param: In()]
            set;
        }

        [DispId(120)]
        int RecLineChars
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(120)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(120)]
            [param: In()]
            set;
        }

        [DispId(121)]
        string RecLineCharsList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(121)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(122)]
        int RecLineHeight
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(122)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(122)]
            [param: In()]
            set;
        }

        [DispId(123)]
        int RecLineSpacing
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(123)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(123)]
            [param: In()]
            set;
        }

        /// <summary>
        /// RecLinesToPaperCut, RecSidewaysMaxChars and RecSidewaysMaxLines are get-only ints that a
        /// caller cannot set through this interface.
        /// </summary>
        [DispId(124)]
        int RecLinesToPaperCut
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(124)]
            get;
        }

        [DispId(125)]
        int RecLineWidth
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(125)]
            get;
        }

        [DispId(126)]
        bool RecNearEnd
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(126)]
            get;
        }

        [DispId(127)]
        int RecSidewaysMaxChars
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(127)]
            get;
        }

        [DispId(128)]
        int RecSidewaysMaxLines
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(128)]
            get;
        }

        /// <summary>
        /// The Slp status and layout members follow the Rec pattern but add SlpLinesNearEndToEnd
        /// and SlpMaxLines, both get-only.
        /// </summary>
        [DispId(131)]
        bool SlpEmpty
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(131)]
            get;
        }

        [DispId(132)]
        bool SlpLetterQuality
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(132)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(132)]
            [param: In()]
            set;
        }

        [DispId(133)]
        int SlpLineChars
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(133)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(133)]
            [param: In()]
            set;
        }

        [DispId(134)]
        string SlpLineCharsList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(134)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(135)]
        int SlpLineHeight
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(135)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(135)]
            [param: In()]
            set;
        }

        [DispId(136)]
        int SlpLinesNearEndToEnd
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(136)]
            get;
        }

        [DispId(137)]
        int SlpLineSpacing
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(137)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(137)]
            [param: In()]
            set;
        }

        [DispId(138)]
        int SlpLineWidth
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(138)]
            get;
        }

        [DispId(139)]
        int SlpMaxLines
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(139)]
            get;
        }

        [DispId(140)]
        bool SlpNearEnd
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(140)]
            get;
        }

        [DispId(141)]
        int SlpSidewaysMaxChars
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(141)]
            get;
        }

        [DispId(142)]
        int SlpSidewaysMaxLines
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(142)]
            get;
        }

        /// <summary>
        /// BeginInsertion and BeginRemoval each take a Timeout by value, while EndInsertion and
        /// EndRemoval take no arguments. The interface does not tie a Begin call to its End call,
        /// so any required order is enforced only by the object and reported back through its
        /// result or an exception.
        /// </summary>
        [DispId(160)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int BeginInsertion([In()] int Timeout);

        [DispId(161)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int BeginRemoval([In()] int Timeout);

        /// <summary>
        /// Percentage is a plain int that the interface does not clamp, so a value outside any
        /// expected range reaches the object as it is.
        /// </summary>
        [DispId(162)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int CutPaper([In()] int Percentage);

        [DispId(163)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int EndInsertion();

        [DispId(164)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int EndRemoval();

        /// <summary>
        /// PrintBarCode takes seven arguments that both dispatch and vtable callers pass by
        /// position. Height, Width, Alignment and TextPosition must stay in this order, and
        /// swapping two of these ints would still compile while sending the wrong values.
        /// </summary>
        [DispId(165)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int PrintBarCode([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data, [In()] int Symbology, [In()] int Height, [In()] int Width, [In()] int Alignment, [In()] int TextPosition);

        /// <summary>
        /// FileName is only a BSTR handed to the object; the managed side neither opens nor checks
        /// the file.
        /// </summary>
        [DispId(166)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int PrintBitmap([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Width, [In()] int Alignment);

        /// <summary>
        /// PrintImmediate and PrintNormal share the same (Station, Data) signature, so calling the
        /// wrong one still compiles. Only their DispIds, 167 and 168, and their vtable slots tell
        /// them apart.
        /// </summary>
        [DispId(167)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int PrintImmediate([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);

        [DispId(168)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int PrintNormal([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// PrintTwoNormal takes a Stations int and two separate BSTRs, Data1 and Data2, each
        /// marshaled independently; a null for either one arrives as a null BSTR.
        /// </summary>
        [DispId(169)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int PrintTwoNormal([In()] int Stations, [In(), MarshalAs(UnmanagedType.BStr)] string Data1, [In(), MarshalAs(UnmanagedType.BStr)] string Data2);

        [DispId(170)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int RotatePrint([In()] int Station, [In()] int Rotation);

        /// <summary>
        /// SetBitmap puts BitmapNumber first and Station second, followed by the same FileName,
        /// Width and Alignment as PrintBitmap. A caller adapting a PrintBitmap call must put the
        /// number ahead of Station, not after it.
        /// </summary>
        [DispId(171)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SetBitmap([In()] int BitmapNumber, [In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Width, [In()] int Alignment);

        /// <summary>
        /// SetLogo takes a Location int by value and a BSTR Data that is freed once the call
        /// returns.
        /// </summary>
        [DispId(172)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SetLogo([In()] int Location, [In(), MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// The DispIds here drop back to 51 after 174 above, yet these members still come after
        /// SetLogo in the vtable. A member's slot is fixed by where it is declared, not by its id,
        /// so sorting the members by DispId would move their slots and break early-bound calls.
        /// </summary>
        [DispId(51)]
        int CapCharacterSet
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(51)]
            get;
        }

        [DispId(99)]
        bool CapTransaction
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(99)]
            get;
        }

        /// <summary>
        /// ErrorLevel is a get-only int and ErrorString a get-only BSTR string; they are read
        /// separately, so the two values can come from different moments.
        /// </summary>
        [DispId(103)]
        int ErrorLevel
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get;
        }

        [DispId(105)]
        string ErrorString
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(105)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// FontTypefaceList and the two bar code rotation lists are get-only strings that are
        /// returned as they are; this interface does not parse them.
        /// </summary>
        [DispId(107)]
        string FontTypefaceList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(107)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(117)]
        string RecBarCodeRotationList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(117)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// RotateSpecial is a read-write int whose get and set share DispId 129.
        /// </summary>
        [DispId(129)]
        int RotateSpecial
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(129)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(129)]
            [param: In()]
            set;
        }

        [DispId(130)]
        string SlpBarCodeRotationList
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(130)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TransactionPrint takes Station and Control by value and returns the object's int result.
        /// </summary>
        [DispId(173)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int TransactionPrint([In()] int Station, [In()] int Control);

        /// <summary>
        /// ValidateData has the same (Station, Data) shape as PrintNormal, and its outcome comes
        /// back as the returned int or as an exception.
        /// </summary>
        [DispId(174)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ValidateData([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// BinaryConversion (11), CapPowerReporting (12), PowerNotify (20) and PowerState (21) use
        /// low DispIds not taken above while sitting near the end of the vtable, another case where
        /// id and slot differ.
        /// </summary>
        [DispId(11)]
        int BinaryConversion
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            set;
        }

        [DispId(12)]
        int CapPowerReporting
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }

        /// <summary>
        /// PowerNotify is read-write, while PowerState next to it is get-only.
        /// </summary>
        [DispId(20)]
        int PowerNotify
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In()]
            set;
        }

        [DispId(21)]
        int PowerState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(21)]
            get;
        }

        /// <summary>
        /// Unlike the bool capability getters, the cartridge, color and mark-feed capabilities here
        /// are ints and can carry more than two values; treating them as bool would lose
        /// information.
        /// </summary>
        [DispId(143)]
        int CapJrnCartridgeSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(143)]
            get;
        }

        [DispId(144)]
        int CapJrnColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(144)]
            get;
        }

        [DispId(145)]
        int CapRecCartridgeSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(145)]
            get;
        }

        [DispId(146)]
        int CapRecColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(146)]
            get;
        }

        [DispId(147)]
        int CapRecMarkFeed
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(147)]
            get;
        }

        [DispId(148)]
        bool CapSlpBothSidesPrint
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(148)]
            get;
        }

        [DispId(149)]
        int CapSlpCartridgeSensor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(149)]
            get;
        }

        [DispId(150)]
        int CapSlpColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(150)]
            get;
        }

        /// <summary>
        /// CartridgeNotify is a read-write int; its getter and setter both use DispId 151.
        /// </summary>
        [DispId(151)]
        int CartridgeNotify
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(151)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(151)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Each station has a get-only CartridgeState and a read-write CurrentCartridge int,
        /// declared alternately for Jrn, Rec and Slp.
        /// </summary>
        [DispId(152)]
        int JrnCartridgeState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(152)]
            get;
        }

        [DispId(153)]
        int JrnCurrentCartridge
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(153)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(153)]
            [param: In()]
            set;
        }

        [DispId(154)]
        int RecCartridgeState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(154)]
            get;
        }

        [DispId(155)]
        int RecCurrentCartridge
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(155)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(155)]
            [param: In()]
            set;
        }

        [DispId(156)]
        int SlpCartridgeState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(156)]
            get;
        }

        [DispId(157)]
        int SlpCurrentCartridge
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(157)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(157)]
            [param: In()]
            set;
        }

        /// <summary>
        /// SlpPrintSide has no setter, so a caller cannot assign it through this interface;
        /// ChangePrintSide below is the member shown that takes a Side argument.
        /// </summary>
        [DispId(158)]
        int SlpPrintSide
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(158)]
            get;
        }

        [DispId(175)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ChangePrintSide([In()] int Side);

        /// <summary>
        /// MarkFeed is the last declared member and so holds the highest slot in this vtable. Type
        /// is a plain int passed by value.
        /// </summary>
        [DispId(176)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int MarkFeed([In()] int Type);

        #endregion
    }
}
