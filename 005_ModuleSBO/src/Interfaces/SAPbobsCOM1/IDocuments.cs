/*
 * Declares a managed interface for a document object: header values are get/set properties, child
 * tables are get-only properties, and a set of methods acts on the document as a whole. The value
 * and child types all come from the SAPbobsCOM library. Every method and accessor is marked
 * InternalCall and given a COM dispatch identifier, so the behaviour sits in an implementing COM
 * object and this declaration only fixes the call shapes. A caller sets header fields and fills
 * the child objects, then calls Add; alternatively it loads a record with GetByKey, changes
 * fields, then calls Update, Cancel, Close or Remove. Following the DI API convention, most of
 * these methods report the outcome as an int instead of throwing.
 */
namespace Module.SBO.Interfaces.SAPbobsCOM1 {
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;


    /// <summary>
    /// The interface keeps no state of its own. Dispatch identifiers run from 1 to 330 and skip
    /// some values, and Reopen (171) is declared ahead of the member with 170. Identifiers only
    /// have to be unique, but code that binds by number has to use exactly these values. If the
    /// interface is ever bound through a vtable, slot order follows declaration order rather than
    /// identifier, so new members belong at the end.
    /// </summary>
    public interface IDocuments {

        /// <summary>
        /// Add submits the values built up through the setters and child objects as a new record.
        /// Following the DI API convention, the int result is zero on success and an error code
        /// otherwise, and the error text has to be fetched from the owning company connection.
        /// Nothing is thrown here, so a caller that ignores the result will not notice a failed
        /// insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int Add();

        /// <summary>
        /// Lines has no setter, so rows are changed by editing the object this getter returns, not
        /// by assigning a new collection. The same holds for every other property here whose type
        /// is a SAPbobsCOM object, from UserFields down to IntrastatExpenses.
        /// </summary>
        [DispId(2)]
        SAPbobsCOM.Document_Lines Lines {

            // UnmanagedType.Interface marshals the return value as a COM interface pointer, which
            // the runtime wraps for managed use. The caller therefore works with the COM object
            // itself through that wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// DocNum has both a getter and a setter, unlike DocEntry at identifier 51, which has no
        /// setter. Code that needs a value it cannot accidentally overwrite should read DocEntry.
        /// </summary>
        [DispId(3)]
        int DocNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get ;

            // [param: In] limits marshaling of the assigned value to the caller-to-callee
            // direction, so nothing is copied back into the caller's variable. Every setter in the
            // interface carries this attribute.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DocType takes a BoDocumentTypes value. Enums cross COM as their underlying integer, so a
        /// value cast from an arbitrary int compiles and is passed through unchanged; whether the
        /// receiver accepts an undefined value is up to the implementation.
        /// </summary>
        [DispId(4)]
        SAPbobsCOM.BoDocumentTypes DocType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set ;
        }

        /// <summary>
        /// HandWritten uses the library's yes/no enum rather than bool, as do all BoYesNoEnum
        /// members here. C# does not convert between the two implicitly, so a bool flag has to be
        /// mapped to the matching enum member explicitly.
        /// </summary>
        [DispId(5)]
        SAPbobsCOM.BoYesNoEnum HandWritten {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Printed uses PrintStatusEnum, not BoYesNoEnum, so helpers written for the yes/no flags
        /// cannot be reused on it without a separate mapping.
        /// </summary>
        [DispId(6)]
        SAPbobsCOM.PrintStatusEnum Printed {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set ;
        }

        /// <summary>
        /// A DateTime crosses COM as an OLE Automation DATE: a double whose integer part counts
        /// days and whose fraction is the time of day, so 18:00 becomes .75. DateTime.Kind is not
        /// carried over, and precision below about a millisecond is lost in the conversion.
        /// </summary>
        [DispId(7)]
        System.DateTime DocDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DocDueDate is a separate DateTime; nothing in the declaration ties it to DocDate, so any
        /// ordering rule between the two can only come from the implementation.
        /// </summary>
        [DispId(8)]
        System.DateTime DocDueDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            set ;
        }

        /// <summary>
        /// CardCode and the other string members cross COM as BSTRs, the length-prefixed COM string
        /// type. A managed null becomes a null BSTR and an empty string a zero-length one, so the
        /// receiver can tell them apart. Code that fills these fields should use one of the two
        /// consistently for "no value".
        /// </summary>
        [DispId(9)]
        string CardCode {

            // The marshaler converts the returned BSTR into a managed string and frees the
            // unmanaged copy, so the caller gets an ordinary string with no cleanup of its own.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            // The BStr attribute uses the param target here because an accessor declared as a bare
            // set has no parameter list to attach the attribute to directly.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(10)]
        string CardName {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(11)]
        string Address {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(12)]
        string NumAtCard {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// DocCurrency is a string and DocRate below it is a double. The declaration does not link
        /// them, so nothing on the managed side adjusts one when the other is set.
        /// </summary>
        [DispId(13)]
        string DocCurrency {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// DocRate is a double, so decimal rates are held as the nearest binary value; 1.1 is
        /// stored as roughly 1.1000000000000000888. Sums drift in the last digits as well, for
        /// example 0.1 + 0.2 gives 0.30000000000000004. Compare rates and amounts with a tolerance
        /// rather than ==.
        /// </summary>
        [DispId(14)]
        double DocRate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DocTotal has a setter. Of the three document totals, only DocTotal and DocTotalFc (60)
        /// accept assignment; DocTotalSys (61) can only be read.
        /// </summary>
        [DispId(15)]
        double DocTotal {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Reference1 and Reference2 are two separate string slots with identifiers 16 and 17. A
        /// value written to one has no effect on the other.
        /// </summary>
        [DispId(16)]
        string Reference1 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(17)]
        string Reference2 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(18)]
        string Comments {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(19)]
        string JournalMemo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// PaymentGroupCode is a plain int. The type has no null, so an explicit zero cannot be
        /// told apart from a field that was never set; the same is true of every int property here.
        /// </summary>
        [DispId(20)]
        int PaymentGroupCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DocTime is a full DateTime. In the OLE DATE form the time of day lives in the fraction
        /// (noon is .5), so code that only cares about the time must still supply some date part.
        /// </summary>
        [DispId(21)]
        System.DateTime DocTime {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            [param: In]
            set ;
        }

        [DispId(22)]
        int SalesPersonCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In]
            set ;
        }

        [DispId(23)]
        int TransportationCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In]
            set ;
        }

        /// <summary>
        /// The numbering jumps from 23 to 25 here. Gaps do not matter for binding by name, but a
        /// number in a gap should not be given to a new member unless the implementing object
        /// defines it, because the number selects the member in IDispatch calls.
        /// </summary>
        [DispId(25)]
        SAPbobsCOM.BoYesNoEnum Confirmed {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [param: In]
            set ;
        }

        [DispId(26)]
        int ImportFileNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [param: In]
            set ;
        }

        [DispId(27)]
        SAPbobsCOM.BoDocSummaryTypes SummeryType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            [param: In]
            set ;
        }

        [DispId(28)]
        int ContactPersonCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(28)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(28)]
            [param: In]
            set ;
        }

        [DispId(29)]
        SAPbobsCOM.BoYesNoEnum ShowSCN {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(29)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(29)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Series (int, identifier 30) and SeriesString (string, identifier 143) are separate
        /// members. The interface declares no link between them, so setting one neither clears nor
        /// updates the other on the managed side.
        /// </summary>
        [DispId(30)]
        int Series {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [param: In]
            set ;
        }

        /// <summary>
        /// TaxDate is a third date alongside DocDate and DocDueDate. It goes through the same OLE
        /// DATE conversion and has no declared relation to them.
        /// </summary>
        [DispId(31)]
        System.DateTime TaxDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(31)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(31)]
            [param: In]
            set ;
        }

        [DispId(32)]
        SAPbobsCOM.BoYesNoEnum PartialSupply {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(32)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(32)]
            [param: In]
            set ;
        }

        /// <summary>
        /// GetByKey returns bool. Without an explicit MarshalAs, COM interop marshals a bool as
        /// VARIANT_BOOL, where true is -1 and false is 0. In the DI API it loads an existing record
        /// into this object, so the properties read afterwards describe that record. After a false
        /// result the property values should not be relied on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        bool GetByKey(int AbsEntry);

        /// <summary>
        /// UserFields exposes the document's extra fields as a separate object rather than as
        /// members of this interface, so they are read and written through the returned object.
        /// </summary>
        [DispId(37)]
        SAPbobsCOM.UserFields UserFields {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// SaveXML passes the file name by reference with both In and Out: the string goes to the
        /// callee, and whatever the callee leaves in it is copied back into the caller's variable.
        /// A literal or a readonly field cannot be passed by ref, so pass a local and read it again
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void SaveXML([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FileName);

        /// <summary>
        /// Update writes the current property values back to a record the object already
        /// represents, usually one loaded with GetByKey. Like Add, it reports the outcome as an int
        /// instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        int Update();

        /// <summary>
        /// DocObjectCode takes a BoObjectTypes enum value, while DocObjectCodeEx (124) is a string.
        /// A string can carry any code text, including values that have no member in the enum.
        /// </summary>
        [DispId(40)]
        SAPbobsCOM.BoObjectTypes DocObjectCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [param: In]
            set ;
        }

        [DispId(41)]
        string ShipToCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(41)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(41)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(42)]
        string Indicator {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(42)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(42)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(43)]
        string FederalTaxID {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// Cancel, Close and Remove (44 to 46) take no arguments, so each acts on whatever record
        /// the object currently represents. The object has to hold a record first, typically
        /// through GetByKey. Each returns an int in the same convention as Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        int Cancel();

        /// <summary>
        /// Close is a separate call from Reopen (171), which is the DI API counterpart that returns
        /// a closed document to the open state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        int Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        int Remove();

        /// <summary>
        /// Browser returns a DataBrowser bound to this document object. In the DI API it moves this
        /// same object across the records of a query result, so properties read after a move
        /// describe the record last moved to.
        /// </summary>
        [DispId(48)]
        SAPbobsCOM.DataBrowser Browser {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(48)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(49)]
        double DiscountPercent {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(49)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(49)]
            [param: In]
            set ;
        }

        [DispId(50)]
        string PaymentReference {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(50)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(50)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// DocEntry has no setter and can only be read back. It is the int passed to GetByKey to
        /// load the same record again.
        /// </summary>
        [DispId(51)]
        int DocEntry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(51)]
            get ;
        }

        /// <summary>
        /// CreationDate and UpdateDate are read-only. Only the update side has a separate time
        /// member, UpdateTime at identifier 273, and it is read-only as well.
        /// </summary>
        [DispId(52)]
        System.DateTime CreationDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(52)]
            get ;
        }

        [DispId(53)]
        System.DateTime UpdateDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(53)]
            get ;
        }

        /// <summary>
        /// FinancialPeriod and TransNum (54, 55) are read-only ints filled in by the
        /// implementation; this interface offers no way to write them.
        /// </summary>
        [DispId(54)]
        int FinancialPeriod {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(54)]
            get ;
        }

        [DispId(55)]
        int TransNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(55)]
            get ;
        }

        /// <summary>
        /// VatSum, VatSumSys and VatSumFc (56 to 58) are three read-only doubles that differ only
        /// by suffix, so they report tax amounts and do not accept them.
        /// </summary>
        [DispId(56)]
        double VatSum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(56)]
            get ;
        }

        [DispId(57)]
        double VatSumSys {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(57)]
            get ;
        }

        [DispId(58)]
        double VatSumFc {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(58)]
            get ;
        }

        /// <summary>
        /// NetProcedure is read-only even though it uses the same yes/no enum as most of the
        /// settable flags. The enum type says nothing about writability; only the presence of a
        /// setter does.
        /// </summary>
        [DispId(59)]
        SAPbobsCOM.BoYesNoEnum NetProcedure {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(59)]
            get ;
        }

        /// <summary>
        /// DocTotalFc accepts assignment, while DocTotalSys directly below it does not.
        /// </summary>
        [DispId(60)]
        double DocTotalFc {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(60)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(60)]
            [param: In]
            set ;
        }

        [DispId(61)]
        double DocTotalSys {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61)]
            get ;
        }

        [DispId(62)]
        int Form1099 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(62)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(62)]
            [param: In]
            set ;
        }

        [DispId(63)]
        string Box1099 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(63)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(63)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(64)]
        SAPbobsCOM.BoYesNoEnum RevisionPo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(64)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(64)]
            [param: In]
            set ;
        }

        [DispId(65)]
        System.DateTime RequriedDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(65)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(65)]
            [param: In]
            set ;
        }

        [DispId(66)]
        System.DateTime CancelDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(66)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(66)]
            [param: In]
            set ;
        }

        [DispId(67)]
        SAPbobsCOM.BoYesNoEnum BlockDunning {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(67)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(67)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Submitted, Segment and PickStatus (68 to 70) are read-only, while Pick at 71 can be set.
        /// They are different members, so a value read from PickStatus cannot be written back
        /// through it.
        /// </summary>
        [DispId(68)]
        SAPbobsCOM.BoYesNoEnum Submitted {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(68)]
            get ;
        }

        [DispId(69)]
        int Segment {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(69)]
            get ;
        }

        [DispId(70)]
        SAPbobsCOM.BoYesNoEnum PickStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(70)]
            get ;
        }

        [DispId(71)]
        SAPbobsCOM.BoYesNoEnum Pick {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            [param: In]
            set ;
        }

        [DispId(72)]
        string PaymentMethod {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// PaymentBlock is a yes/no flag and PaymentBlockEntry an int next to it. They are set
        /// independently, so switching the flag off does not reset the int on the managed side.
        /// </summary>
        [DispId(73)]
        SAPbobsCOM.BoYesNoEnum PaymentBlock {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(73)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(73)]
            [param: In]
            set ;
        }

        [DispId(74)]
        int PaymentBlockEntry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            [param: In]
            set ;
        }

        [DispId(75)]
        string CentralBankIndicator {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(75)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(75)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(76)]
        SAPbobsCOM.BoYesNoEnum MaximumCashDiscount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Reserve is read-only. The settable flag with a similar name is ReserveInvoice at
        /// identifier 148, which is a different member.
        /// </summary>
        [DispId(77)]
        SAPbobsCOM.BoYesNoEnum Reserve {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(77)]
            get ;
        }

        [DispId(78)]
        string Project {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(78)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(78)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// The numbering skips 79 before this pair. ExemptionValidityDateFrom and
        /// ExemptionValidityDateTo form a range, but nothing here enforces their order, so a From
        /// later than To is passed on unchanged.
        /// </summary>
        [DispId(80)]
        System.DateTime ExemptionValidityDateFrom {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            [param: In]
            set ;
        }

        [DispId(81)]
        System.DateTime ExemptionValidityDateTo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(81)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(81)]
            [param: In]
            set ;
        }

        [DispId(82)]
        SAPbobsCOM.BoDocWhsUpdateTypes WareHouseUpdateType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Expenses returns one expenses object. IntrastatExpenses at identifier 330 is a different
        /// property with its own type, DocumentsAdditionalIntrastatExpenses.
        /// </summary>
        [DispId(83)]
        SAPbobsCOM.DocumentsAdditionalExpenses Expenses {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// Rounding is a yes/no flag. RoundingDiffAmount (166) is a settable double, while its FC
        /// and SC variants (167, 168) are read-only.
        /// </summary>
        [DispId(84)]
        SAPbobsCOM.BoYesNoEnum Rounding {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(84)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(84)]
            [param: In]
            set ;
        }

        /// <summary>
        /// The numbering skips 85 to 88 before this member. ExternalCorrectedDocNum is a string and
        /// InternalCorrectedDocNum (90) an int, so the two cannot be assigned to each other without
        /// a conversion.
        /// </summary>
        [DispId(89)]
        string ExternalCorrectedDocNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(89)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(89)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(90)]
        int InternalCorrectedDocNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(90)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(90)]
            [param: In]
            set ;
        }

        /// <summary>
        /// NextCorrectingDocument has only a getter, so it can be read but not set through this
        /// interface.
        /// </summary>
        [DispId(91)]
        int NextCorrectingDocument {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(91)]
            get ;
        }

        [DispId(92)]
        SAPbobsCOM.BoYesNoEnum DeferredTax {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(92)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(92)]
            [param: In]
            set ;
        }

        [DispId(93)]
        string TaxExemptionLetterNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(93)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(93)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// WTApplied and WTAppliedFC (94, 95) and WTAppliedSC (98) are read-only. The SC variant is
        /// not next to the other two because BillOfExchangeReserved and AgentCode take 96 and 97.
        /// </summary>
        [DispId(94)]
        double WTApplied {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(94)]
            get ;
        }

        [DispId(95)]
        double WTAppliedFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(95)]
            get ;
        }

        [DispId(96)]
        SAPbobsCOM.BoYesNoEnum BillOfExchangeReserved {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(96)]
            get ;
        }

        [DispId(97)]
        string AgentCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(97)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(97)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(98)]
        double WTAppliedSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(98)]
            get ;
        }

        [DispId(99)]
        double TotalEqualizationTax {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(99)]
            get ;
        }

        [DispId(100)]
        double TotalEqualizationTaxFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            get ;
        }

        [DispId(101)]
        double TotalEqualizationTaxSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            get ;
        }

        /// <summary>
        /// NumberOfInstallments is a settable int, and the Installments object at identifier 156 is
        /// separate. Nothing here keeps the two in agreement; that is left to the implementation.
        /// </summary>
        [DispId(102)]
        int NumberOfInstallments {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [param: In]
            set ;
        }

        /// <summary>
        /// ApplyTaxOnFirstInstallment is a yes/no flag. TaxOnInstallments at identifier 326 is a
        /// separate enum-typed setting, and the declaration relates the two in no way.
        /// </summary>
        [DispId(103)]
        SAPbobsCOM.BoYesNoEnum ApplyTaxOnFirstInstallment {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Identifiers 104 to 115 are twelve read-only doubles in four groups (WTNonSubjectAmount,
        /// WTExemptedAmount, BaseAmount, WTAmount), each in a plain form and SC and FC forms. None
        /// has a setter.
        /// </summary>
        [DispId(104)]
        double WTNonSubjectAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            get ;
        }

        [DispId(105)]
        double WTNonSubjectAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            get ;
        }

        [DispId(106)]
        double WTNonSubjectAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(106)]
            get ;
        }

        [DispId(107)]
        double WTExemptedAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(107)]
            get ;
        }

        [DispId(108)]
        double WTExemptedAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            get ;
        }

        [DispId(109)]
        double WTExemptedAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(109)]
            get ;
        }

        /// <summary>
        /// The suffix order changes here. The WTNonSubjectAmount and WTExemptedAmount groups run
        /// plain, SC, FC (104 to 109), but BaseAmountSC and BaseAmountFC (110, 111), then
        /// WTAmountFC and WTAmountSC (112, 113), come before plain BaseAmount and WTAmount (114,
        /// 115). A helper that assumes plain, SC and FC sit in consecutive identifiers would pick
        /// the wrong members.
        /// </summary>
        [DispId(110)]
        double BaseAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(110)]
            get ;
        }

        [DispId(111)]
        double BaseAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            get ;
        }

        [DispId(112)]
        double WTAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(112)]
            get ;
        }

        [DispId(113)]
        double WTAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(113)]
            get ;
        }

        [DispId(114)]
        double BaseAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(114)]
            get ;
        }

        [DispId(115)]
        double WTAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(115)]
            get ;
        }

        [DispId(116)]
        System.DateTime VatDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(116)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(116)]
            [param: In]
            set ;
        }

        [DispId(117)]
        string ManualNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(117)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(117)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(118)]
        SAPbobsCOM.BoYesNoEnum UseShpdGoodsAct {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(118)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(118)]
            [param: In]
            set ;
        }

        /// <summary>
        /// FolioNumber is a single settable int. FolioNumberFrom and FolioNumberTo (262, 263), the
        /// read-only LastPageFolioNumber (321) and the FolioPrefixString text (131) are separate
        /// members, so folio data is spread across independent properties.
        /// </summary>
        [DispId(119)]
        int FolioNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(119)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(119)]
            [param: In]
            set ;
        }

        [DispId(120)]
        SAPbobsCOM.BoDocumentSubType DocumentSubType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(120)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(120)]
            [param: In]
            set ;
        }

        [DispId(121)]
        string BPChannelCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(121)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(121)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(122)]
        int BPChannelContact {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(122)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(122)]
            [param: In]
            set ;
        }

        /// <summary>
        /// WithholdingTaxData and WithholdingTaxDataWTX (267) are two different get-only objects
        /// with different types. The declaration does not say which one applies in a given case.
        /// </summary>
        [DispId(123)]
        SAPbobsCOM.WithholdingTaxData WithholdingTaxData {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(123)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(124)]
        string DocObjectCodeEx {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(124)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(124)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(125)]
        string Address2 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(125)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(125)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// DocumentStatus is a read-only BoStatus. InventoryStatus at identifier 323 uses the same
        /// enum and is also read-only, so neither can be used to change state.
        /// </summary>
        [DispId(126)]
        SAPbobsCOM.BoStatus DocumentStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(126)]
            get ;
        }

        /// <summary>
        /// PeriodIndicator is read-only text. The numbering skips 128 between it and PayToCode.
        /// </summary>
        [DispId(127)]
        string PeriodIndicator {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(127)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(129)]
        string PayToCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(129)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(129)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(130)]
        int DocumentsOwner {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(130)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(130)]
            [param: In]
            set ;
        }

        [DispId(131)]
        string FolioPrefixString {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(131)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(131)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// IsPayToBank is a yes/no flag, followed by four text fields for country, code, account
        /// number and branch (133 to 136). They have independent setters, so clearing the flag does
        /// not clear the text on the managed side.
        /// </summary>
        [DispId(132)]
        SAPbobsCOM.BoYesNoEnum IsPayToBank {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(132)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(132)]
            [param: In]
            set ;
        }

        [DispId(133)]
        string PayToBankCountry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(133)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(133)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(134)]
        string PayToBankCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(134)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(134)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(135)]
        string PayToBankAccountNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(135)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(135)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(136)]
        string PayToBankBranch {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(136)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(136)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// GetAsXML returns the XML as a single BSTR converted to a managed string, held fully in
        /// memory. A document with many rows can produce a large string, whereas SaveToFile and
        /// SaveXML write to a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAsXML();

        /// <summary>
        /// SaveToFile takes the file name by value with In only, unlike SaveXML (38), which passes
        /// it by ref in both directions. With SaveToFile the caller's variable cannot be changed by
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// BPL_IDAssignedToInvoice is a settable int, while BPLName at identifier 224 is a
        /// read-only string. Only the int can be assigned.
        /// </summary>
        [DispId(139)]
        int BPL_IDAssignedToInvoice {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(139)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(139)]
            [param: In]
            set ;
        }

        /// <summary>
        /// ClosingDate is settable. ClosingOption and SpecifiedClosingDate (210, 211) are separate
        /// members with their own setters.
        /// </summary>
        [DispId(140)]
        System.DateTime ClosingDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(140)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(140)]
            [param: In]
            set ;
        }

        [DispId(141)]
        int SequenceSerial {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(141)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(141)]
            [param: In]
            set ;
        }

        [DispId(142)]
        int SequenceCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(142)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(142)]
            [param: In]
            set ;
        }

        [DispId(143)]
        string SeriesString {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(143)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(143)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(144)]
        string SubSeriesString {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(144)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(144)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(145)]
        string SequenceModel {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(145)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(145)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(146)]
        SAPbobsCOM.TaxExtension TaxExtension {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(146)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// DownPayment (147), DownPaymentAmount (158), DownPaymentPercentage (159) and the FC and
        /// SC amounts (162, 163) are all settable doubles, with DownPaymentType (160) as an enum
        /// beside them. None is computed from another on the managed side, so setting both an
        /// amount and a percentage passes both through unchanged.
        /// </summary>
        [DispId(147)]
        double DownPayment {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(147)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(147)]
            [param: In]
            set ;
        }

        [DispId(148)]
        SAPbobsCOM.BoYesNoEnum ReserveInvoice {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(148)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(148)]
            [param: In]
            set ;
        }

        [DispId(149)]
        int LanguageCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(149)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(149)]
            [param: In]
            set ;
        }

        [DispId(150)]
        string TrackingNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(150)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(150)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(151)]
        string PickRemark {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(151)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(151)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(152)]
        SAPbobsCOM.BoYesNoEnum UseCorrectionVATGroup {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(152)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(152)]
            [param: In]
            set ;
        }

        [DispId(153)]
        double TotalDiscount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(153)]
            get ;
        }

        [DispId(154)]
        double VatPercent {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(154)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(154)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Packages, Installments and SpecialLines (155 to 157) are three more get-only child
        /// objects, each with its own SAPbobsCOM type.
        /// </summary>
        [DispId(155)]
        SAPbobsCOM.DocumentPackages Packages {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(155)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(156)]
        SAPbobsCOM.Document_Installments Installments {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(156)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(157)]
        SAPbobsCOM.Document_SpecialLines SpecialLines {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(157)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(158)]
        double DownPaymentAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(158)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(158)]
            [param: In]
            set ;
        }

        [DispId(159)]
        double DownPaymentPercentage {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(159)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(159)]
            [param: In]
            set ;
        }

        [DispId(160)]
        SAPbobsCOM.DownPaymentTypeEnum DownPaymentType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(160)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(160)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DownPaymentsToDraw is a get-only object. The settable flag
        /// ApplyCurrentVATRatesForDownPaymentsToDraw at identifier 204 is a separate member.
        /// </summary>
        [DispId(161)]
        SAPbobsCOM.DownPaymentsToDraw DownPaymentsToDraw {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(161)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(162)]
        double DownPaymentAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(162)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(162)]
            [param: In]
            set ;
        }

        [DispId(163)]
        double DownPaymentAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(163)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(163)]
            [param: In]
            set ;
        }

        [DispId(164)]
        string OpeningRemarks {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(165)]
        string ClosingRemarks {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(166)]
        double RoundingDiffAmount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            [param: In]
            set ;
        }

        [DispId(167)]
        double RoundingDiffAmountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(167)]
            get ;
        }

        [DispId(168)]
        double RoundingDiffAmountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(168)]
            get ;
        }

        /// <summary>
        /// Cancelled is a read-only yes/no and CancelStatus (242) a read-only enum. The members
        /// that act are the methods Cancel (44) and CreateCancellationDocument (232).
        /// </summary>
        [DispId(169)]
        SAPbobsCOM.BoYesNoEnum Cancelled {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(169)]
            get ;
        }

        /// <summary>
        /// Reopen has identifier 171 but is declared before the property with 170. Binding by name
        /// or by number is unaffected, but under vtable binding the slots follow declaration order,
        /// so moving either member would shift both slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        int Reopen();

        [DispId(170)]
        SAPbobsCOM.BoYesNoEnum InsuranceOperation347 {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(170)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(170)]
            [param: In]
            set ;
        }

        [DispId(172)]
        double ServiceGrossProfitPercent {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(172)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(172)]
            [param: In]
            set ;
        }

        /// <summary>
        /// AddressExtension is a get-only object, separate from the plain Address and Address2
        /// strings at identifiers 11 and 125. The interface does not keep the text fields and this
        /// object in step.
        /// </summary>
        [DispId(173)]
        SAPbobsCOM.AddressExtension AddressExtension {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(173)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(174)]
        string ControlAccount {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(174)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(174)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(175)]
        SAPbobsCOM.BoYesNoEnum ArchiveNonremovableSalesQuotation {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(175)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(175)]
            [param: In]
            set ;
        }

        [DispId(176)]
        int GTSChecker {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(176)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(176)]
            [param: In]
            set ;
        }

        [DispId(177)]
        int GTSPayee {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(177)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(177)]
            [param: In]
            set ;
        }

        /// <summary>
        /// ExtraMonth, ExtraDays and CashDiscountDateOffset are plain ints and StartFrom is an
        /// enum. Nothing on the managed side range-checks them, so a negative int is passed as is.
        /// </summary>
        [DispId(178)]
        int ExtraMonth {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(178)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(178)]
            [param: In]
            set ;
        }

        [DispId(179)]
        int ExtraDays {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(179)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(179)]
            [param: In]
            set ;
        }

        [DispId(180)]
        int CashDiscountDateOffset {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(180)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(180)]
            [param: In]
            set ;
        }

        [DispId(181)]
        SAPbobsCOM.BoPayTermDueTypes StartFrom {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(181)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(181)]
            [param: In]
            set ;
        }

        [DispId(182)]
        SAPbobsCOM.BoYesNoEnum NTSApproved {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(182)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(182)]
            [param: In]
            set ;
        }

        [DispId(183)]
        int ETaxWebSite {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            [param: In]
            set ;
        }

        [DispId(184)]
        string ETaxNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(185)]
        string NTSApprovedNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(185)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(185)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// SignatureInputMessage, SignatureDigest and CertificationNumber are read-only strings,
        /// and PrivateKeyVersion after them is a read-only int. None of these four (186 to 189) can
        /// be set through this interface.
        /// </summary>
        [DispId(186)]
        string SignatureInputMessage {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(186)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(187)]
        string SignatureDigest {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(187)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(188)]
        string CertificationNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(188)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(189)]
        int PrivateKeyVersion {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(189)]
            get ;
        }

        /// <summary>
        /// GroupSeries, GroupNumber and GroupHandWritten have the same types as Series, DocNum and
        /// HandWritten (int, int and yes/no), and all three are settable.
        /// </summary>
        [DispId(190)]
        int GroupSeries {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(190)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(190)]
            [param: In]
            set ;
        }

        [DispId(191)]
        int GroupNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(191)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(191)]
            [param: In]
            set ;
        }

        [DispId(192)]
        SAPbobsCOM.BoYesNoEnum GroupHandWritten {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(192)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(192)]
            [param: In]
            set ;
        }

        /// <summary>
        /// ReopenOriginalDocument and ReopenManuallyClosedOrCanceledDocument are settable yes/no
        /// properties, separate from the Reopen method at identifier 171.
        /// </summary>
        [DispId(193)]
        SAPbobsCOM.BoYesNoEnum ReopenOriginalDocument {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(193)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(193)]
            [param: In]
            set ;
        }

        [DispId(194)]
        SAPbobsCOM.BoYesNoEnum ReopenManuallyClosedOrCanceledDocument {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(194)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(194)]
            [param: In]
            set ;
        }

        /// <summary>
        /// EDocGenerationType, EDocSeries, EDocNum and EDocExportFormat (195 to 198) are settable,
        /// as are EDocStatus, EDocErrorCode and EDocErrorMessage (221 to 223) and EDocType at 300.
        /// The error fields therefore have setters as well as getters.
        /// </summary>
        [DispId(195)]
        SAPbobsCOM.EDocGenerationTypeEnum EDocGenerationType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(195)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(195)]
            [param: In]
            set ;
        }

        [DispId(196)]
        int EDocSeries {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(196)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(196)]
            [param: In]
            set ;
        }

        [DispId(197)]
        string EDocNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(197)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(197)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(198)]
        int EDocExportFormat {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(198)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(198)]
            [param: In]
            set ;
        }

        [DispId(199)]
        SAPbobsCOM.BoSoStatus DownPaymentStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(199)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(199)]
            [param: In]
            set ;
        }

        [DispId(200)]
        SAPbobsCOM.BoYesNoEnum CreateOnlineQuotation {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(200)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(200)]
            [param: In]
            set ;
        }

        [DispId(201)]
        string POSEquipmentNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(202)]
        string POSManufacturerSerialNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(203)]
        int POSCashierNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set ;
        }

        [DispId(204)]
        SAPbobsCOM.BoYesNoEnum ApplyCurrentVATRatesForDownPaymentsToDraw {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set ;
        }

        /// <summary>
        /// The numbering skips 205 to 209 and resumes here with ClosingOption, whose enum sits next
        /// to SpecifiedClosingDate at 211.
        /// </summary>
        [DispId(210)]
        SAPbobsCOM.ClosingOptionEnum ClosingOption {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(210)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(210)]
            [param: In]
            set ;
        }

        [DispId(211)]
        System.DateTime SpecifiedClosingDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(211)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(211)]
            [param: In]
            set ;
        }

        [DispId(212)]
        SAPbobsCOM.BoYesNoEnum OpenForLandedCosts {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            [param: In]
            set ;
        }

        /// <summary>
        /// SaveDraftToDocument takes no arguments and returns an int in the same convention as Add.
        /// It acts on whatever record the object currently represents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        int SaveDraftToDocument();

        /// <summary>
        /// GetApprovalTemplates returns an int rather than the templates themselves. In the DI API
        /// its results are read from the Document_ApprovalRequests object (215), and
        /// HandleApprovalRequest (253) is a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        int GetApprovalTemplates();

        [DispId(215)]
        SAPbobsCOM.Document_ApprovalRequests Document_ApprovalRequests {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(215)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// AuthorizationStatus has only a getter, so approval state can be read here but not
        /// assigned.
        /// </summary>
        [DispId(216)]
        SAPbobsCOM.DocumentAuthorizationStatusEnum AuthorizationStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(216)]
            get ;
        }

        /// <summary>
        /// UpdateFromXML takes a string parameter named FileName by value with In only and returns
        /// an int. It is the input-side counterpart of SaveXML and SaveToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        int UpdateFromXML([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// TotalDiscountFC and TotalDiscountSC are read-only, like TotalDiscount at 153, but sit at
        /// 218 and 219. Ordering by identifier does not keep the three together.
        /// </summary>
        [DispId(218)]
        double TotalDiscountFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(218)]
            get ;
        }

        [DispId(219)]
        double TotalDiscountSC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(219)]
            get ;
        }

        [DispId(220)]
        SAPbobsCOM.BoYesNoEnum RelevantToGTS {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(220)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(220)]
            [param: In]
            set ;
        }

        [DispId(221)]
        SAPbobsCOM.EDocStatusEnum EDocStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(221)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(221)]
            [param: In]
            set ;
        }

        [DispId(222)]
        string EDocErrorCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(222)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(222)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(223)]
        string EDocErrorMessage {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(223)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(223)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// BPLName and VATRegNum are read-only strings and cannot be assigned through this
        /// interface.
        /// </summary>
        [DispId(224)]
        string BPLName {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(224)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(225)]
        string VATRegNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(225)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(226)]
        int AnnualInvoiceDeclarationReference {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(226)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(226)]
            [param: In]
            set ;
        }

        [DispId(227)]
        string Supplier {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(227)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(227)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(228)]
        int Releaser {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(228)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(228)]
            [param: In]
            set ;
        }

        [DispId(229)]
        int Receiver {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(229)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(229)]
            [param: In]
            set ;
        }

        [DispId(230)]
        int BlanketAgreementNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(230)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(230)]
            [param: In]
            set ;
        }

        [DispId(231)]
        SAPbobsCOM.BoYesNoEnum IsAlteration {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(231)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(231)]
            [param: In]
            set ;
        }

        /// <summary>
        /// CreateCancellationDocument returns the library's own SAPbobsCOM.Documents type, not
        /// IDocuments, marshaled as an interface pointer. In the DI API it is a separate object, so
        /// its fields are filled and its own Add is called on it rather than on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SAPbobsCOM.Documents CreateCancellationDocument();

        [DispId(233)]
        System.DateTime AssetValueDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(233)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(233)]
            [param: In]
            set ;
        }

        /// <summary>
        /// Requester, RequesterName, RequesterBranch, RequesterDepartment and RequesterEmail (234
        /// to 238) are independent settable fields mixing strings and ints. Nothing here validates
        /// the email text or checks the branch and department ints.
        /// </summary>
        [DispId(234)]
        string Requester {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(234)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(234)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(235)]
        string RequesterName {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(235)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(235)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(236)]
        int RequesterBranch {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(236)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(236)]
            [param: In]
            set ;
        }

        [DispId(237)]
        int RequesterDepartment {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(237)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(237)]
            [param: In]
            set ;
        }

        [DispId(238)]
        string RequesterEmail {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(238)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(238)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(239)]
        SAPbobsCOM.BoYesNoEnum SendNotification {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(239)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(239)]
            [param: In]
            set ;
        }

        [DispId(240)]
        int AttachmentEntry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(240)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(240)]
            [param: In]
            set ;
        }

        [DispId(241)]
        int ReqType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(241)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(241)]
            [param: In]
            set ;
        }

        /// <summary>
        /// CancelStatus is a read-only enum; no setter is declared for it.
        /// </summary>
        [DispId(242)]
        SAPbobsCOM.CancelStatusEnum CancelStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(242)]
            get ;
        }

        [DispId(243)]
        SAPbobsCOM.DocumentDeliveryTypeEnum DocumentDelivery {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(243)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(243)]
            [param: In]
            set ;
        }

        [DispId(244)]
        SAPbobsCOM.BoYesNoEnum ReuseDocumentNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(244)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(244)]
            [param: In]
            set ;
        }

        [DispId(245)]
        SAPbobsCOM.BoYesNoEnum ReuseNotaFiscalNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(245)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(245)]
            [param: In]
            set ;
        }

        [DispId(246)]
        string AuthorizationCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(246)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(246)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// StartDeliveryDate, StartDeliveryTime, EndDeliveryDate and EndDeliveryTime are four
        /// separate DateTime members. A full moment takes two assignments, a date and a time, and
        /// an end earlier than the start is not rejected here.
        /// </summary>
        [DispId(247)]
        System.DateTime StartDeliveryDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(247)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(247)]
            [param: In]
            set ;
        }

        [DispId(248)]
        System.DateTime StartDeliveryTime {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(248)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(248)]
            [param: In]
            set ;
        }

        [DispId(249)]
        System.DateTime EndDeliveryDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(249)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(249)]
            [param: In]
            set ;
        }

        [DispId(250)]
        System.DateTime EndDeliveryTime {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(250)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(250)]
            [param: In]
            set ;
        }

        [DispId(251)]
        string VehiclePlate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(251)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(251)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(252)]
        string ATDocumentType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(252)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(252)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// HandleApprovalRequest takes no arguments and returns an int in the same convention as
        /// Add, acting on the record the object currently represents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        int HandleApprovalRequest();

        /// <summary>
        /// ElecCommStatus is settable, while ElecCommMessage at 255 is read-only.
        /// </summary>
        [DispId(254)]
        SAPbobsCOM.ElecCommStatusEnum ElecCommStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(254)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(254)]
            [param: In]
            set ;
        }

        [DispId(255)]
        string ElecCommMessage {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(255)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(256)]
        SAPbobsCOM.BoYesNoEnum PrintSEPADirect {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(256)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(256)]
            [param: In]
            set ;
        }

        [DispId(257)]
        string FiscalDocNum {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(257)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(257)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(258)]
        int POSDailySummaryNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(258)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(258)]
            [param: In]
            set ;
        }

        [DispId(259)]
        int POSReceiptNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(259)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(259)]
            [param: In]
            set ;
        }

        [DispId(260)]
        string PointOfIssueCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(260)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(260)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// Letter uses FolioLetterEnum. FolioNumberFrom and FolioNumberTo below are settable ints,
        /// and nothing here checks their order.
        /// </summary>
        [DispId(261)]
        SAPbobsCOM.FolioLetterEnum Letter {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(261)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(261)]
            [param: In]
            set ;
        }

        [DispId(262)]
        int FolioNumberFrom {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(262)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(262)]
            [param: In]
            set ;
        }

        [DispId(263)]
        int FolioNumberTo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(263)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(263)]
            [param: In]
            set ;
        }

        [DispId(264)]
        SAPbobsCOM.BoInterimDocTypes InterimType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(264)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(264)]
            [param: In]
            set ;
        }

        /// <summary>
        /// RelatedType and RelatedEntry are two settable ints, and BaseType and BaseEntry (307,
        /// 308) form a second such pair. The interface keeps neither pair consistent, so code
        /// setting one member of a pair should set its partner too.
        /// </summary>
        [DispId(265)]
        int RelatedType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(265)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(265)]
            [param: In]
            set ;
        }

        [DispId(266)]
        int RelatedEntry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(266)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(266)]
            [param: In]
            set ;
        }

        /// <summary>
        /// WithholdingTaxDataWTX is a get-only object of its own type, distinct from
        /// WithholdingTaxData at identifier 123.
        /// </summary>
        [DispId(267)]
        SAPbobsCOM.WithholdingTaxDataWTX WithholdingTaxDataWTX {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(267)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        [DispId(268)]
        string DocumentTaxID {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(269)]
        System.DateTime DateOfReportingControlStatementVAT {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(269)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(269)]
            [param: In]
            set ;
        }

        [DispId(270)]
        string ReportingSectionControlStatementVAT {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(270)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(270)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(271)]
        SAPbobsCOM.BoYesNoEnum ExcludeFromTaxReportControlStatementVAT {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(271)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(271)]
            [param: In]
            set ;
        }

        [DispId(272)]
        int POS_CashRegister {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(272)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(272)]
            [param: In]
            set ;
        }

        [DispId(273)]
        System.DateTime UpdateTime {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(273)]
            get ;
        }

        [DispId(274)]
        string DownPaymentTrasactionID {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(274)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(274)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(275)]
        SAPbobsCOM.GSTTransactionTypeEnum GSTTransactionType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(275)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(275)]
            [param: In]
            set ;
        }

        [DispId(276)]
        SAPbobsCOM.BoYesNoEnum Revision {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(276)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(276)]
            [param: In]
            set ;
        }

        /// <summary>
        /// OriginalRefNo/OriginalRefDate and OriginalCreditOrDebitNo/OriginalCreditOrDebitDate (277
        /// to 280) form two number-and-date pairs. In each pair the number is a string and the date
        /// a DateTime, set separately.
        /// </summary>
        [DispId(277)]
        string OriginalRefNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(277)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(277)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(278)]
        System.DateTime OriginalRefDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(278)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(278)]
            [param: In]
            set ;
        }

        [DispId(279)]
        string OriginalCreditOrDebitNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(279)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(279)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(280)]
        System.DateTime OriginalCreditOrDebitDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(280)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(280)]
            [param: In]
            set ;
        }

        [DispId(281)]
        string ECommerceOperator {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(281)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(282)]
        string ECommerceGSTIN {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(282)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(283)]
        string TaxInvoiceNo {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(283)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(283)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(284)]
        System.DateTime TaxInvoiceDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(284)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(284)]
            [param: In]
            set ;
        }

        [DispId(285)]
        string ShipFrom {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(285)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(285)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// The numbering skips 286; this member follows ShipFrom (285) with 287.
        /// </summary>
        [DispId(287)]
        SAPbobsCOM.BoYesNoEnum UseBillToAddrToDetermineTax {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(287)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(287)]
            [param: In]
            set ;
        }

        [DispId(288)]
        SAPbobsCOM.PriceModeDocumentEnum PriceMode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(288)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(288)]
            [param: In]
            set ;
        }

        [DispId(289)]
        SAPbobsCOM.CommissionTradeTypeEnum CommissionTrade {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(289)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(289)]
            [param: In]
            set ;
        }

        [DispId(290)]
        SAPbobsCOM.BoYesNoEnum CommissionTradeReturn {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(290)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(290)]
            [param: In]
            set ;
        }

        [DispId(291)]
        int IssuingReason {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(291)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(291)]
            [param: In]
            set ;
        }

        /// <summary>
        /// SOIWizardId has only a getter.
        /// </summary>
        [DispId(292)]
        int SOIWizardId {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(292)]
            get ;
        }

        /// <summary>
        /// ElectronicProtocols is a get-only object; its contents are changed through the object it
        /// returns.
        /// </summary>
        [DispId(293)]
        SAPbobsCOM.ElectronicProtocols ElectronicProtocols {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(293)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// EWayBillDetails is a get-only object. ExportEWayBill at identifier 298 is a separate,
        /// argument-free call that returns an int.
        /// </summary>
        [DispId(294)]
        SAPbobsCOM.Document_EWayBillDetails EWayBillDetails {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(294)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// SAPPassport is a read-only string with no setter.
        /// </summary>
        [DispId(295)]
        string SAPPassport {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(295)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(296)]
        int Cig {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(296)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(296)]
            [param: In]
            set ;
        }

        [DispId(297)]
        int Cup {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(297)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(297)]
            [param: In]
            set ;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        int ExportEWayBill();

        /// <summary>
        /// RequestApproveCancellation takes no arguments and returns an int in the same convention
        /// as Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        int RequestApproveCancellation();

        [DispId(300)]
        SAPbobsCOM.EDocTypeEnum EDocType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(300)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(300)]
            [param: In]
            set ;
        }

        /// <summary>
        /// DocumentReferences is a get-only object of type Document_DocumentReferences.
        /// </summary>
        [DispId(301)]
        SAPbobsCOM.Document_DocumentReferences DocumentReferences {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        /// <summary>
        /// PaidToDate, PaidToDateFC and PaidToDateSys are read-only, as is InvoicePayment at 305.
        /// This group uses the Sys suffix, like DocTotalSys and VatSumSys, while other groups use
        /// SC, so a search for one suffix misses the other.
        /// </summary>
        [DispId(302)]
        double PaidToDate {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get ;
        }

        [DispId(303)]
        double PaidToDateFC {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get ;
        }

        [DispId(304)]
        double PaidToDateSys {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            get ;
        }

        [DispId(305)]
        SAPbobsCOM.BoYesNoEnum InvoicePayment {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            get ;
        }

        [DispId(306)]
        string CreateQRCodeFrom {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// BaseType and BaseEntry are settable ints and are set separately; see RelatedType and
        /// RelatedEntry for the matching pair.
        /// </summary>
        [DispId(307)]
        int BaseType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In]
            set ;
        }

        [DispId(308)]
        int BaseEntry {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(308)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(308)]
            [param: In]
            set ;
        }

        /// <summary>
        /// FatherCard is a string and FatherType a BoFatherCardTypes enum. They are set
        /// independently.
        /// </summary>
        [DispId(309)]
        string FatherCard {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(309)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(309)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(310)]
        SAPbobsCOM.BoFatherCardTypes FatherType {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(310)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(310)]
            [param: In]
            set ;
        }

        [DispId(311)]
        string ShipState {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(311)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(311)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(312)]
        string ShipPlace {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(312)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(312)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(313)]
        string CustOffice {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(313)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(313)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(314)]
        string FCI {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(314)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(314)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// UserSign is a read-only int.
        /// </summary>
        [DispId(315)]
        int UserSign {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(315)]
            get ;
        }

        [DispId(316)]
        string AdditionalLegalInformation {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(316)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(316)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(317)]
        SAPbobsCOM.BoYesNoEnum IndicatorForFinalConsumer {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            [param: In]
            set ;
        }

        /// <summary>
        /// LegalTextFormat is a settable int, while DANFELegalText at 319 is read-only text.
        /// </summary>
        [DispId(318)]
        int LegalTextFormat {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(318)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(318)]
            [param: In]
            set ;
        }

        [DispId(319)]
        string DANFELegalText {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(319)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
        }

        [DispId(320)]
        SAPbobsCOM.BoYesNoEnum FCEAsPaymentMeans {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(320)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(320)]
            [param: In]
            set ;
        }

        /// <summary>
        /// LastPageFolioNumber has only a getter, unlike FolioNumber and the FolioNumberFrom/To
        /// pair.
        /// </summary>
        [DispId(321)]
        int LastPageFolioNumber {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(321)]
            get ;
        }

        [DispId(322)]
        string ReqCode {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(322)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(322)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(323)]
        SAPbobsCOM.BoStatus InventoryStatus {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(323)]
            get ;
        }

        [DispId(324)]
        SAPbobsCOM.BoYesNoEnum PlasticPackagingTaxRelevant {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(324)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(324)]
            [param: In]
            set ;
        }

        [DispId(325)]
        SAPbobsCOM.BoYesNoEnum NotRelevantForMonthlyInvoice {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(325)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(325)]
            [param: In]
            set ;
        }

        [DispId(326)]
        SAPbobsCOM.BoTaxOnInstallmentsTypeEnum TaxOnInstallments {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(326)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(326)]
            [param: In]
            set ;
        }

        [DispId(327)]
        string AllocationNumberIL {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(327)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(327)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        [DispId(328)]
        string DigitalPayToAddress {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(328)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(328)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// DigitalPayments is read-only, while DigitalPayToAddress just above it is a settable
        /// string.
        /// </summary>
        [DispId(329)]
        SAPbobsCOM.BoYesNoEnum DigitalPayments {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(329)]
            get ;
        }

        /// <summary>
        /// IntrastatExpenses carries 330, the highest identifier in the interface. It is get-only
        /// like the other child objects, so a new member added after it would need a number above
        /// 330.
        /// </summary>
        [DispId(330)]
        SAPbobsCOM.DocumentsAdditionalIntrastatExpenses IntrastatExpenses {

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(330)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }
    }
}
