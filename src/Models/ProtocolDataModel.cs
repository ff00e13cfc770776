/*
 * Gathers what one protocol holds: the customer, four devices by role, the frame, the mesh, three
 * users, the Eom, Rz and tension values, detail pictures, imported order data and the order
 * identifiers.
 */
using System.Collections.Generic;

namespace G_MPS_Reporter.Models
{
    public class ProtocolDataModel
    {
        public Customer Customer { get; set; }
        public Device DeviceEom { get; set; }
        public Device DeviceMicroscope { get; set; }
        public Device DeviceRz { get; set; }
        public Device DeviceTension { get; set; }
        public Frame Frame { get; set; }
        /// <summary>
        /// Object and list properties have no initializer and stay null unless set, unlike the
        /// string properties, which start empty.
        /// </summary>
        public List<PictureModel> DetailPicture { get; set; }
        public Mesh Mesh { get; set; }
        public User Staff1 { get; set; }
        public User Staff2 { get; set; }
        public User User { get; set; }
        public ValuePProtocolDataModel Eom { get; set; }
        public ValuePProtocolDataModel Rz { get; set; }
        public ValueXyProtocolDataModel Tension { get; set; }
        public XmlImportModel ImportData { get; set; }
        public string CustomerOrderNo { get; set; } = string.Empty;
        public string FrameId { get; set; } = string.Empty;
        public string OrderNo { get; set; } = string.Empty;
        public string ProtocolDateTime { get; set; } = string.Empty;
        public string ReportFolderName { get; set; } = string.Empty;
    }
}
