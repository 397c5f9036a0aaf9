// Stands in for the HTML editor control here: the editing mode that 023 sets. This editor always
// shows the document as HTML text, which is the HTML view.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum EditorModes
    {
        HTMLView
    }
}
