/*
 * A mutable data holder with public get/set auto-properties for ship-to, bill-to,
 * goods-issue-place and delivery-place address fields plus a document key. It has no constructor,
 * validation or logic, so whatever fills it decides the values, and unset reference properties
 * stay null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Module.SBO.Models.WorkingDirectly
{
    public class AddressExtension
    {
        /// <summary>
        /// The ship-to fields are all typed string, so a value that is not text cannot be stored in
        /// them without conversion by the code that fills them.
        /// </summary>
        public string ShipToStreet { get; set; }
        public string ShipToStreetNo { get; set; }
        public string ShipToBlock { get; set; }
        public string ShipToBuilding { get; set; }
        public string ShipToCity { get; set; }
        public string ShipToZipCode { get; set; }
        public string ShipToCounty { get; set; }
        public string ShipToState { get; set; }
        public string ShipToCountry { get; set; }
        public string ShipToAddressType { get; set; }
        public string BillToStreet { get; set; }
        /// <summary>
        /// Bill-to fields mix string and object, so callers must check the runtime type before
        /// treating these as text; if System.Text.Json fills them, an object property receives a
        /// JsonElement rather than a string.
        /// </summary>
        public object BillToStreetNo { get; set; }
        public object BillToBlock { get; set; }
        public string BillToBuilding { get; set; }
        public string BillToCity { get; set; }
        public string BillToZipCode { get; set; }
        public object BillToCounty { get; set; }
        public object BillToState { get; set; }
        public string BillToCountry { get; set; }
        public object BillToAddressType { get; set; }
        /// <summary>
        /// The ship-to global location number is a string while its bill-to counterpart is object,
        /// so the two need different handling.
        /// </summary>
        public string ShipToGlobalLocationNumber { get; set; }
        public object BillToGlobalLocationNumber { get; set; }
        public string ShipToAddress2 { get; set; }
        public string ShipToAddress3 { get; set; }
        public object BillToAddress2 { get; set; }
        public object BillToAddress3 { get; set; }
        public object PlaceOfSupply { get; set; }
        public object PurchasePlaceOfSupply { get; set; }
        /// <summary>
        /// DocEntry is the only value-type property, so it reads 0 rather than null when never set.
        /// </summary>
        public int DocEntry { get; set; }
        /// <summary>
        /// Every goods-issue-place property is typed object, including the departure date, so no
        /// date or text type is enforced.
        /// </summary>
        public object GoodsIssuePlaceBP { get; set; }
        public object GoodsIssuePlaceCNPJ { get; set; }
        public object GoodsIssuePlaceCPF { get; set; }
        public object GoodsIssuePlaceStreet { get; set; }
        public object GoodsIssuePlaceStreetNo { get; set; }
        public object GoodsIssuePlaceBuilding { get; set; }
        public object GoodsIssuePlaceZip { get; set; }
        public object GoodsIssuePlaceBlock { get; set; }
        public object GoodsIssuePlaceCity { get; set; }
        public object GoodsIssuePlaceCounty { get; set; }
        public object GoodsIssuePlaceState { get; set; }
        public object GoodsIssuePlaceCountry { get; set; }
        public object GoodsIssuePlacePhone { get; set; }
        public object GoodsIssuePlaceEMail { get; set; }
        public object GoodsIssuePlaceDepartureDate { get; set; }
        /// <summary>
        /// Every delivery-place property is typed object, mirroring the goods-issue-place group
        /// field for field.
        /// </summary>
        public object DeliveryPlaceBP { get; set; }
        public object DeliveryPlaceCNPJ { get; set; }
        public object DeliveryPlaceCPF { get; set; }
        public object DeliveryPlaceStreet { get; set; }
        public object DeliveryPlaceStreetNo { get; set; }
        public object DeliveryPlaceBuilding { get; set; }
        public object DeliveryPlaceZip { get; set; }
        public object DeliveryPlaceBlock { get; set; }
        public object DeliveryPlaceCity { get; set; }
        public object DeliveryPlaceCounty { get; set; }
        public object DeliveryPlaceState { get; set; }
        public object DeliveryPlaceCountry { get; set; }
        public object DeliveryPlacePhone { get; set; }
        public object DeliveryPlaceEMail { get; set; }
        public object DeliveryPlaceDepartureDate { get; set; }
    }

}
