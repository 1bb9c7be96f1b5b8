using SAPbobsCOM;

namespace Module.SBO.DI.v10.Helpers;

/// <summary>
/// Holds attachment helpers for the DI API.
/// </summary>
public class AttachmentHelper
{
    
}
