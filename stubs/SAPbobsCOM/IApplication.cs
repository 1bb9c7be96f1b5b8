// Part of the DI API stand-in (see Company.cs): the UI API application, which no part here drives.
namespace SAPbouiCOM;

public interface IApplication;
