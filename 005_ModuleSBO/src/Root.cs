/*
 * Describes a single document as it appears in an OData JSON response, to be mapped with
 * Newtonsoft.Json. Each top-level key has its own property, and lines, sub-collections and two
 * nested extension objects have typed members. On read, Newtonsoft binds keys to properties by
 * name without regard to case, so attributes are needed only where a key cannot be a C#
 * identifier. No logic runs here: every value is set by the serializer or by the caller. When
 * serialized back with default settings, every property is written under the same name, including
 * nulls and zeros.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Root sits in the global namespace, so code in any namespace can use it without a using
/// directive.
/// </summary>
public class Root
{
	/// <summary>
	/// The dot makes odata.metadata an invalid C# name, so JsonProperty maps that key to
	/// odatametadata. Without the attribute the property would stay unbound.
	/// </summary>
	[Newtonsoft.Json.JsonProperty("odata.metadata")]
	public string odatametadata { get; set; }

	/// <summary>
	/// odata.etag is mapped the same way, and the property stays null when the response carries no
	/// such key.
	/// </summary>
	[Newtonsoft.Json.JsonProperty("odata.etag")]
	public string odataetag { get; set; }
	/// <summary>
	/// DocEntry and DocNum are non-nullable ints. An absent key leaves 0, while a JSON null makes
	/// Newtonsoft throw a JsonSerializationException.
	/// </summary>
	public int DocEntry { get; set; }
	public int DocNum { get; set; }
	/// <summary>
	/// Text-valued flags such as DocType keep the raw strings from the payload, and nothing here
	/// converts them to bool or enum values.
	/// </summary>
	public string DocType { get; set; }
	public string HandWritten { get; set; }
	public string Printed { get; set; }
	/// <summary>
	/// DocDate and DocDueDate are non-nullable DateTime values. Newtonsoft parses ISO date strings
	/// into them, an absent key leaves DateTime.MinValue, and a JSON null throws.
	/// </summary>
	public DateTime DocDate { get; set; }
	public DateTime DocDueDate { get; set; }
	public string CardCode { get; set; }
	public string CardName { get; set; }
	public string Address { get; set; }
	/// <summary>
	/// Properties typed object accept any JSON token, including null. Primitives arrive as boxed
	/// values such as string, long, double or, for date-like text, DateTime, and nested objects or
	/// arrays arrive as JToken instances, so callers must check the runtime type.
	/// </summary>
	public object NumAtCard { get; set; }
	/// <summary>
	/// Amounts use double, so they are binary approximations. Sums across lines can differ from the
	/// payload's decimal figures in the last digits.
	/// </summary>
	public double DocTotal { get; set; }
	public object AttachmentEntry { get; set; }
	public string DocCurrency { get; set; }
	public double DocRate { get; set; }
	public string Reference1 { get; set; }
	public object Reference2 { get; set; }
	public string Comments { get; set; }
	public string JournalMemo { get; set; }
	public int PaymentGroupCode { get; set; }
	/// <summary>
	/// DocTime is kept as a string, unlike DocDate, so its text is neither parsed nor validated.
	/// </summary>
	public string DocTime { get; set; }
	public int SalesPersonCode { get; set; }
	public int TransportationCode { get; set; }
	public string Confirmed { get; set; }
	public object ImportFileNum { get; set; }
	public string SummeryType { get; set; }
	public int ContactPersonCode { get; set; }
	public string ShowSCN { get; set; }
	/// <summary>
	/// Series is a non-nullable int like DocEntry, so a JSON null here fails the whole
	/// deserialization, not just this property.
	/// </summary>
	public int Series { get; set; }
	/// <summary>
	/// TaxDate follows the same DateTime rules as DocDate.
	/// </summary>
	public DateTime TaxDate { get; set; }
	public string PartialSupply { get; set; }
	public string DocObjectCode { get; set; }
	public object ShipToCode { get; set; }
	public object Indicator { get; set; }
	public string FederalTaxID { get; set; }
	public double DiscountPercent { get; set; }
	public object PaymentReference { get; set; }
	/// <summary>
	/// CreationDate and UpdateDate follow the same DateTime rules, while UpdateTime further down
	/// stays a string.
	/// </summary>
	public DateTime CreationDate { get; set; }
	public DateTime UpdateDate { get; set; }
	public int FinancialPeriod { get; set; }
	public int UserSign { get; set; }
	public object TransNum { get; set; }
	public double VatSum { get; set; }
	public double VatSumSys { get; set; }
	public double VatSumFc { get; set; }
	public string NetProcedure { get; set; }
	public double DocTotalFc { get; set; }
	public double DocTotalSys { get; set; }
	public object Form1099 { get; set; }
	public object Box1099 { get; set; }
	public string RevisionPo { get; set; }
	/// <summary>
	/// RequriedDate and the other optional dates typed object take null without error, unlike the
	/// DateTime properties.
	/// </summary>
	public object RequriedDate { get; set; }
	public object CancelDate { get; set; }
	public string BlockDunning { get; set; }
	public string Submitted { get; set; }
	public int Segment { get; set; }
	public string PickStatus { get; set; }
	public string Pick { get; set; }
	public string PaymentMethod { get; set; }
	public string PaymentBlock { get; set; }
	public object PaymentBlockEntry { get; set; }
	public object CentralBankIndicator { get; set; }
	public string MaximumCashDiscount { get; set; }
	public string Reserve { get; set; }
	public object Project { get; set; }
	public object ExemptionValidityDateFrom { get; set; }
	public object ExemptionValidityDateTo { get; set; }
	public string WareHouseUpdateType { get; set; }
	public string Rounding { get; set; }
	public object ExternalCorrectedDocNum { get; set; }
	public object InternalCorrectedDocNum { get; set; }
	public object NextCorrectingDocument { get; set; }
	public string DeferredTax { get; set; }
	public object TaxExemptionLetterNum { get; set; }
	/// <summary>
	/// Withholding amounts are doubles with the same null rule. A missing key gives 0, so a real 0
	/// cannot be told apart from an absent value.
	/// </summary>
	public double WTApplied { get; set; }
	public double WTAppliedFC { get; set; }
	public string BillOfExchangeReserved { get; set; }
	public object AgentCode { get; set; }
	public double WTAppliedSC { get; set; }
	public double TotalEqualizationTax { get; set; }
	public double TotalEqualizationTaxFC { get; set; }
	public double TotalEqualizationTaxSC { get; set; }
	/// <summary>
	/// NumberOfInstallments and the other int counters share DocEntry's rules for absent and null
	/// keys.
	/// </summary>
	public int NumberOfInstallments { get; set; }
	public string ApplyTaxOnFirstInstallment { get; set; }
	public string TaxOnInstallments { get; set; }
	public double WTNonSubjectAmount { get; set; }
	public double WTNonSubjectAmountSC { get; set; }
	public double WTNonSubjectAmountFC { get; set; }
	public double WTExemptedAmount { get; set; }
	public double WTExemptedAmountSC { get; set; }
	public double WTExemptedAmountFC { get; set; }
	/// <summary>
	/// Several amounts appear in three forms: unsuffixed, SC and FC. The class keeps them as
	/// separate values and never converts between them.
	/// </summary>
	public double BaseAmount { get; set; }
	public double BaseAmountSC { get; set; }
	public double BaseAmountFC { get; set; }
	public double WTAmount { get; set; }
	public double WTAmountSC { get; set; }
	public double WTAmountFC { get; set; }
	public object VatDate { get; set; }
	public object DocumentsOwner { get; set; }
	public object FolioPrefixString { get; set; }
	public object FolioNumber { get; set; }
	public string DocumentSubType { get; set; }
	public object BPChannelCode { get; set; }
	public object BPChannelContact { get; set; }
	public string Address2 { get; set; }
	public string DocumentStatus { get; set; }
	public string PeriodIndicator { get; set; }
	public string PayToCode { get; set; }
	public object ManualNumber { get; set; }
	public string UseShpdGoodsAct { get; set; }
	public string IsPayToBank { get; set; }
	public object PayToBankCountry { get; set; }
	public object PayToBankCode { get; set; }
	public object PayToBankAccountNo { get; set; }
	public object PayToBankBranch { get; set; }
	public object BPL_IDAssignedToInvoice { get; set; }
	public double DownPayment { get; set; }
	public string ReserveInvoice { get; set; }
	public int LanguageCode { get; set; }
	public object TrackingNumber { get; set; }
	public object PickRemark { get; set; }
	public object ClosingDate { get; set; }
	public object SequenceCode { get; set; }
	public object SequenceSerial { get; set; }
	public object SeriesString { get; set; }
	public object SubSeriesString { get; set; }
	public string SequenceModel { get; set; }
	public string UseCorrectionVATGroup { get; set; }
	public double TotalDiscount { get; set; }
	public double DownPaymentAmount { get; set; }
	public double DownPaymentPercentage { get; set; }
	public string DownPaymentType { get; set; }
	public double DownPaymentAmountSC { get; set; }
	public double DownPaymentAmountFC { get; set; }
	/// <summary>
	/// VatPercent holds the percentage exactly as sent, and this class does not recompute it from
	/// VatSum or DocTotal.
	/// </summary>
	public double VatPercent { get; set; }
	public double ServiceGrossProfitPercent { get; set; }
	public object OpeningRemarks { get; set; }
	public object ClosingRemarks { get; set; }
	public double RoundingDiffAmount { get; set; }
	public double RoundingDiffAmountFC { get; set; }
	public double RoundingDiffAmountSC { get; set; }
	/// <summary>
	/// Cancelled, DocumentStatus and similar status texts are plain strings, and no check here
	/// limits their values.
	/// </summary>
	public string Cancelled { get; set; }
	public object SignatureInputMessage { get; set; }
	public object SignatureDigest { get; set; }
	public object CertificationNumber { get; set; }
	public object PrivateKeyVersion { get; set; }
	public string ControlAccount { get; set; }
	public string InsuranceOperation347 { get; set; }
	public string ArchiveNonremovableSalesQuotation { get; set; }
	public object GTSChecker { get; set; }
	public object GTSPayee { get; set; }
	public int ExtraMonth { get; set; }
	public int ExtraDays { get; set; }
	public int CashDiscountDateOffset { get; set; }
	public string StartFrom { get; set; }
	public string NTSApproved { get; set; }
	public object ETaxWebSite { get; set; }
	public object ETaxNumber { get; set; }
	public object NTSApprovedNumber { get; set; }
	public string EDocGenerationType { get; set; }
	public object EDocSeries { get; set; }
	public object EDocNum { get; set; }
	public object EDocExportFormat { get; set; }
	public string EDocStatus { get; set; }
	public object EDocErrorCode { get; set; }
	public object EDocErrorMessage { get; set; }
	public string DownPaymentStatus { get; set; }
	public object GroupSeries { get; set; }
	public object GroupNumber { get; set; }
	public string GroupHandWritten { get; set; }
	public object ReopenOriginalDocument { get; set; }
	public object ReopenManuallyClosedOrCanceledDocument { get; set; }
	public string CreateOnlineQuotation { get; set; }
	public object POSEquipmentNumber { get; set; }
	public object POSManufacturerSerialNumber { get; set; }
	public object POSCashierNumber { get; set; }
	public string ApplyCurrentVATRatesForDownPaymentsToDraw { get; set; }
	public string ClosingOption { get; set; }
	public object SpecifiedClosingDate { get; set; }
	public string OpenForLandedCosts { get; set; }
	public string AuthorizationStatus { get; set; }
	public double TotalDiscountFC { get; set; }
	public double TotalDiscountSC { get; set; }
	public string RelevantToGTS { get; set; }
	public object BPLName { get; set; }
	public object VATRegNum { get; set; }
	public object AnnualInvoiceDeclarationReference { get; set; }
	public object Supplier { get; set; }
	public object Releaser { get; set; }
	public object Receiver { get; set; }
	public object BlanketAgreementNumber { get; set; }
	public string IsAlteration { get; set; }
	public string CancelStatus { get; set; }
	public object AssetValueDate { get; set; }
	public string DocumentDelivery { get; set; }
	public object AuthorizationCode { get; set; }
	public object StartDeliveryDate { get; set; }
	public object StartDeliveryTime { get; set; }
	public object EndDeliveryDate { get; set; }
	public object EndDeliveryTime { get; set; }
	public object VehiclePlate { get; set; }
	public object ATDocumentType { get; set; }
	public object ElecCommStatus { get; set; }
	public object ElecCommMessage { get; set; }
	public string ReuseDocumentNum { get; set; }
	public string ReuseNotaFiscalNum { get; set; }
	public string PrintSEPADirect { get; set; }
	public object FiscalDocNum { get; set; }
	public object POSDailySummaryNo { get; set; }
	public object POSReceiptNo { get; set; }
	public object PointOfIssueCode { get; set; }
	public object Letter { get; set; }
	public object FolioNumberFrom { get; set; }
	public object FolioNumberTo { get; set; }
	public string InterimType { get; set; }
	public int RelatedType { get; set; }
	public object RelatedEntry { get; set; }
	public object SAPPassport { get; set; }
	public object DocumentTaxID { get; set; }
	public object DateOfReportingControlStatementVAT { get; set; }
	public object ReportingSectionControlStatementVAT { get; set; }
	public string ExcludeFromTaxReportControlStatementVAT { get; set; }
	public object POS_CashRegister { get; set; }
	/// <summary>
	/// UpdateTime stays text, and only the caller can combine it with UpdateDate.
	/// </summary>
	public string UpdateTime { get; set; }
	public object CreateQRCodeFrom { get; set; }
	public object PriceMode { get; set; }
	public object ShipFrom { get; set; }
	public string CommissionTrade { get; set; }
	public string CommissionTradeReturn { get; set; }
	public string UseBillToAddrToDetermineTax { get; set; }
	public object Cig { get; set; }
	public object Cup { get; set; }
	public object FatherCard { get; set; }
	public string FatherType { get; set; }
	public object ShipState { get; set; }
	public object ShipPlace { get; set; }
	public object CustOffice { get; set; }
	public object FCI { get; set; }
	public object AddLegIn { get; set; }
	public object LegTextF { get; set; }
	public object DANFELgTxt { get; set; }
	/// <summary>
	/// DataVersion is an int like DocEntry, so an absent key leaves 0.
	/// </summary>
	public int DataVersion { get; set; }
	public object LastPageFolioNumber { get; set; }
	public string InventoryStatus { get; set; }
	public string PlasticPackagingTaxRelevant { get; set; }
	public string NotRelevantForMonthlyInvoice { get; set; }
	public string EndAt { get; set; }
	/// <summary>
	/// U_-prefixed keys bind by name like every other property. Renaming one of these properties
	/// breaks its binding unless a JsonProperty attribute keeps the key.
	/// </summary>
	public object U_LossOfSaleReason { get; set; }
	public object U_LossOfSaleInfo { get; set; }
	public object U_Source { get; set; }
	public string U_Notes { get; set; }
	public object U_Helix { get; set; }
	public string U_Flag { get; set; }
	public string U_Proceed { get; set; }
	public string U_AddressChange { get; set; }
	public object U_QIAGENEDILOG { get; set; }
	public object U_QIAGENEDISTATUS { get; set; }
	/// <summary>
	/// Each collection property is null when its key is absent and a new list when present, even if
	/// the JSON array is empty. Test for null before iterating.
	/// </summary>
	public List<object> Document_ApprovalRequests { get; set; }
	/// <summary>
	/// DocumentLines is the typed collection of lines, and each element binds to DocumentLine by
	/// the same name-matching rules.
	/// </summary>
	public List<DocumentLine> DocumentLines { get; set; }
	/// <summary>
	/// Elements of the List&lt;object&gt; collections that are JSON objects arrive as JObject
	/// instances, and scalar elements arrive as boxed values.
	/// </summary>
	public List<object> ElectronicProtocols { get; set; }
	public List<object> DocumentAdditionalExpenses { get; set; }
	public List<object> WithholdingTaxDataWTXCollection { get; set; }
	public List<object> WithholdingTaxDataCollection { get; set; }
	public List<object> DocumentSpecialLines { get; set; }
	/// <summary>
	/// TaxExtension and AddressExtension are single nested objects. Each is null when its key is
	/// absent or set to null.
	/// </summary>
	public TaxExtension TaxExtension { get; set; }
	public AddressExtension AddressExtension { get; set; }
	public List<object> DocumentReferences { get; set; }
	public List<object> DocumentAdditionalIntrastatExpenses { get; set; }
}
