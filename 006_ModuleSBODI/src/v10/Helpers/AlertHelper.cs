/*
 * Sends an alert as a message through the DI MessagesService. If a file path is given, the file is
 * first added as an attachment through AttachmentHelper.AttachFile and linked to the message. The
 * message then takes its subject, text, priority and sender user from the alert. It gets one
 * recipient line per user code, with the alert's internal and email flags, and one data column per
 * alert column, each filled with its value, object and key lines. The method returns the Code from
 * the SendMessage result.
 */
using Module.SBO.ObjectModels;
using SAPbobsCOM;

namespace Module.SBO.DI.v10.Helpers;

public class AlertHelper
{
    /// <summary>
    /// conn is passed by ref but only read.
    /// </summary>
    public static int SboAlert(ref ICompany conn, SboAlert alert, string? filePath = null)
    {
        // The file is checked before any DI call, so a missing file throws before an attachment or
        // message is created.
        if(filePath != null && !File.Exists(filePath))
            throw new FileNotFoundException("File not found: " + filePath);

        int? attachmentEntry = null;
        if (filePath != null) 
            attachmentEntry = AttachmentHelper.AttachFile(conn, filePath, true);
        
        MessagesService msgService = (MessagesService)conn.GetCompanyService().GetBusinessService(ServiceTypes.MessagesService);
        Message oMessage = (Message)msgService.GetDataInterface(MessagesServiceDataInterfaces.msdiMessage);
        oMessage.Subject = alert.Subject;
        oMessage.Text = alert.Text;
        oMessage.User = 1;
        // The priority number is cast straight to BoMsgPriorities, so the alert must use the
        // same numbers.
        oMessage.Priority = (BoMsgPriorities)alert.Priority;
            
        if(attachmentEntry.HasValue)
            oMessage.Attachment = attachmentEntry.Value;

        RecipientCollection recipientCollection = oMessage.RecipientCollection;

        foreach (string user in alert.RecipientUserCode)
        {
            // Count, read before Add, is the index of the line Add appends: for an empty
            // collection the first user lands at index 0 and the next at index 1.
            int lineNumber = recipientCollection.Count;
            recipientCollection.Add();
            recipientCollection.Item(lineNumber).UserCode = user;
            recipientCollection.Item(lineNumber).SendInternal = alert.SendInternal ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            recipientCollection.Item(lineNumber).SendEmail = alert.SendEmail ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
        }
        
        MessageDataColumns columns = oMessage.MessageDataColumns;
        if (alert.Columns.Count > 0)
            foreach (SboAlertColumn column in alert.Columns)
            {
                MessageDataColumn columnNew = columns.Add();
                columnNew.ColumnName = column.ColumnName;
                // The Link flag is set per column and applies to every line added under it.
                columnNew.Link = column.Link ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
                foreach (SboAlertLine line in column.Lines)
                {
                    MessageDataLine lineNew = columnNew.MessageDataLines.Add();
                    lineNew.Value = line.Value;
                    lineNew.Object = line.Object;
                    lineNew.ObjectKey = line.ObjectKey;
                }
            }

        MessageData result = msgService.SendMessage(oMessage);
        return result.Code;
    }
}
