// Part of the DI API stand-in (see Company.cs).
namespace SAPbobsCOM;

/// <summary>
/// The lines of a DI API collection; Add appends a line and makes it the current one.
/// </summary>
public class Lines<T> where T : new()
{
    private readonly List<T> _lines = [];

    protected T Current => _lines[LineNumber];

    /// <summary>
    /// Index of the current line.
    /// </summary>
    public int LineNumber { get; private set; } = -1;

    public int Count => _lines.Count;

    public T Item(int index) => _lines[index];

    public T Add()
    {
        _lines.Add(new T());
        LineNumber = _lines.Count - 1;
        return _lines[LineNumber];
    }

    public void SetCurrentLine(int index) => LineNumber = index >= 0 && index < _lines.Count ? index : throw new ArgumentOutOfRangeException(nameof(index));
}
