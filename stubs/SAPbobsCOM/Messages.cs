// Part of the DI API stand-in (see Company.cs).
namespace SAPbobsCOM;

public class MessagesService(CompanyClass company)
{
    public object GetDataInterface(MessagesServiceDataInterfaces dataInterface) => new Message();

    /// <summary>
    /// Keeps the message on the company; its code is its number there.
    /// </summary>
    public MessageData SendMessage(Message message)
    {
        // Nothing is validated or written to a database here; the message object itself is kept,
        // unlike the DI API, which stores the message in the company database.
        company.SentMessages.Add(message);
        return new MessageData { Code = company.SentMessages.Count };
    }
}

public class Message
{
    public string Subject { get; set; } = string.Empty;
    public string Text { get; set; } = string.Empty;
    public int User { get; set; }
    public BoMsgPriorities Priority { get; set; }
    public int Attachment { get; set; }
    public RecipientCollection RecipientCollection { get; } = new();
    public MessageDataColumns MessageDataColumns { get; } = new();
}

public class MessageData
{
    public int Code { get; init; }
}

public class RecipientCollection : Lines<Recipient>;

public class Recipient
{
    public string UserCode { get; set; } = string.Empty;
    public BoYesNoEnum SendInternal { get; set; }
    public BoYesNoEnum SendEmail { get; set; }
}

public class MessageDataColumns : Lines<MessageDataColumn>;

public class MessageDataColumn
{
    public string ColumnName { get; set; } = string.Empty;
    public BoYesNoEnum Link { get; set; }
    public MessageDataLines MessageDataLines { get; } = new();
}

public class MessageDataLines : Lines<MessageDataLine>;

public class MessageDataLine
{
    public string Value { get; set; } = string.Empty;
    public string Object { get; set; } = string.Empty;
    public string ObjectKey { get; set; } = string.Empty;
}

public enum MessagesServiceDataInterfaces { msdiMessage }

public enum BoMsgPriorities { pr_Low, pr_Normal, pr_High }
