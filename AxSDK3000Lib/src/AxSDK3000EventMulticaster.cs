/*
 * Forwards the COM control's event callbacks to the owning AxSDK3000 wrapper, which raises them as
 * .NET events with itself as sender and empty EventArgs.
 */
namespace AxSDK3000Lib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  /// <summary>
  /// No class interface is generated, so COM sees only the implemented event interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxSDK3000EventMulticaster : SDK3000Lib._DSDK3000Events
  {
    private AxSDK3000 parent;

    public AxSDK3000EventMulticaster(AxSDK3000 parent)
    {
      this.parent = parent;
    }

    public virtual void DblClick()
    {
      this.parent.RaiseOnDblClick(this.parent, new EventArgs());
    }

    public virtual void ShowClipboardPic()
    {
      this.parent.RaiseOnShowClipboardPic(this.parent, new EventArgs());
    }
  }
}
