/*
 * Holds one order as imported: customer and order identifiers, the delivery date, frame and mesh
 * details, default target values, the source file location and thirty free user fields. Every
 * property is a string that starts empty, so a value that is not supplied stays empty rather than
 * null. No date or number is parsed here.
 */
namespace G_MPS_Reporter.Models
{
    public class XmlImportModel
    {
        public string CustomerIdNo { get; set; } = string.Empty;
        public string CustomerName { get; set; } = string.Empty;
        public string CustomerNo { get; set; } = string.Empty;
        public string CustomerOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// DeliveryDate is plain text, so its format is whatever the source supplied.
        /// </summary>
        public string DeliveryDate { get; set; } = string.Empty;
        /// <summary>
        /// EomDefault, RzDefault and StretchTensionDefault all hold their values as text and stay
        /// empty when no value is given.
        /// </summary>
        public string EomDefault { get; set; } = string.Empty;
        /// <summary>
        /// FileName, FilePath and FolderPath are three separate strings, and nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string FolderPath { get; set; } = string.Empty;
        public string FrameFormat { get; set; } = string.Empty;
        public string FrameId { get; set; } = string.Empty;
        /// <summary>
        /// Three frame identifiers are kept side by side: FrameId, FrameIdCustomer and FrameIdUser.
        /// </summary>
        public string FrameIdCustomer { get; set; } = string.Empty;
        public string FrameIdUser { get; set; } = string.Empty;
        public string MeshAngle { get; set; } = string.Empty;
        public string MeshType { get; set; } = string.Empty;
        public string OrderDescription { get; set; } = string.Empty;
        public string OrderNo { get; set; } = string.Empty;
        public string PositionHorizontal { get; set; } = string.Empty;
        public string PositionVertical { get; set; } = string.Empty;
        public string RzDefault { get; set; } = string.Empty;
        public string StretchTensionDefault { get; set; } = string.Empty;
        /// <summary>
        /// The thirty user fields, UserField1 to UserField30, are declared in text sort order, so
        /// UserField2 follows UserField19 and UserField3 follows UserField29.
        /// </summary>
        public string UserField1 { get; set; } = string.Empty;
        public string UserField10 { get; set; } = string.Empty;
        public string UserField11 { get; set; } = string.Empty;
        public string UserField12 { get; set; } = string.Empty;
        public string UserField13 { get; set; } = string.Empty;
        public string UserField14 { get; set; } = string.Empty;
        public string UserField15 { get; set; } = string.Empty;
        public string UserField16 { get; set; } = string.Empty;
        public string UserField17 { get; set; } = string.Empty;
        public string UserField18 { get; set; } = string.Empty;
        public string UserField19 { get; set; } = string.Empty;
        public string UserField2 { get; set; } = string.Empty;
        public string UserField20 { get; set; } = string.Empty;
        public string UserField21 { get; set; } = string.Empty;
        public string UserField22 { get; set; } = string.Empty;
        public string UserField23 { get; set; } = string.Empty;
        public string UserField24 { get; set; } = string.Empty;
        public string UserField25 { get; set; } = string.Empty;
        public string UserField26 { get; set; } = string.Empty;
        public string UserField27 { get; set; } = string.Empty;
        public string UserField28 { get; set; } = string.Empty;
        public string UserField29 { get; set; } = string.Empty;
        public string UserField3 { get; set; } = string.Empty;
        public string UserField30 { get; set; } = string.Empty;
        public string UserField4 { get; set; } = string.Empty;
        public string UserField5 { get; set; } = string.Empty;
        public string UserField6 { get; set; } = string.Empty;
        public string UserField7 { get; set; } = string.Empty;
        public string UserField8 { get; set; } = string.Empty;
        public string UserField9 { get; set; } = string.Empty;
    }
}
