/*
 * Tears down the COM event connection while holding the provider's own monitor. It unadvises each
 * sink helper by the cookie that helper stored, then releases the connection point. The lock is
 * exited only when Enter actually took it.
 */
namespace _CIDshowPlus
{
    using System;

    internal sealed partial class ICIDshowPlusEvents_EventProvider
    {
        /// <summary>
        /// The cleanup Dispose runs: unadvises every helper still attached and releases the
        /// connection point. As a cleanup step it never throws.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The count check guards the do-while, which would otherwise run once and
                    // index an empty list.
                    if ((0 < count))
                    {
                        do
                        {
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    // Released only after every cookie is unadvised, because the unadvise calls go
                    // through this same object.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
