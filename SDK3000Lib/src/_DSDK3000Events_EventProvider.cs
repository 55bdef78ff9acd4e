namespace SDK3000Lib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DSDK3000Events_EventProvider
    {
        event _DSDK3000Events_DblClickEventHandler _DSDK3000Events_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event _DSDK3000Events_ShowClipboardPicEventHandler _DSDK3000Events_Event.ShowClipboardPic
        {
            add { add_ShowClipboardPic(value); }
            remove { remove_ShowClipboardPic(value); }
        }

        /// <summary>
        /// A plain method, not a destructor, so that Dispose can call it. Every sink still listed is
        /// unadvised and the connection point released; teardown cannot report a failure, so it is
        /// swallowed, and both fields end null either way.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_DSDK3000Events_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
