// Stand-in for Microsoft.Office.Core (the Office shared COM types): only the tri-state flag.
namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoFalse, msoTrue, msoTriStateMixed }
}
