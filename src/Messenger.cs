/*
 * Exchanges messages with another window through WM_COPYDATA. Send serializes a value to JSON,
 * packs it with a MessageID into a COPYDATASTRUCT and sends it synchronously. HandleMessage reads
 * an incoming structure and raises an event for the IDs it knows.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static sai2SManager.WinApi;

namespace sai2SManager {
    public class Messenger {
        /// <summary>
        /// The empty handler lets the event be raised without a null check, even with no
        /// subscribers.
        /// </summary>
        public event EventHandler<EventArgs> CheckForThemes = (a, b) => { };
        public void HandleMessage(Message m) {
            // m must be a WM_COPYDATA message, because LParam is read as a pointer to the sender's
            // COPYDATASTRUCT; lpData is not read here.
            COPYDATASTRUCT copyData = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
            
            switch((int)copyData.dwData) {
                case (int)MessageID.CheckForThemes: 
                    CheckForThemes(this, new EventArgs());
                    break;
                default: return;
            }
        }

        public void Send<T>(MessageID messageID, T data = default(T), IntPtr hwnd = default(IntPtr)) {
            // With no target window nothing is allocated or sent.
            if(hwnd == IntPtr.Zero) return;
            IntPtr cdsMem = IntPtr.Zero;
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            try {
                cds = Serialize(messageID, data);
                cdsMem = Marshal.AllocCoTaskMem(Marshal.SizeOf(cds));
                Marshal.StructureToPtr(cds, cdsMem, false);
                SendMessage(hwnd, WM_COPYDATA, IntPtr.Zero, cdsMem);
            } finally {
                // SendMessage blocks until the receiver has handled WM_COPYDATA, so the structure
                // block and the data it points to can be freed here.
                if(cdsMem != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(cdsMem);
                }
                if(cds.lpData != IntPtr.Zero) {
                    Marshal.FreeHGlobal(cds.lpData);
                }
            }
        }

        public COPYDATASTRUCT Serialize<T>(MessageID messageID, T data = default(T)) {
            string json = JsonConvert.SerializeObject(data, Formatting.None);
            // cbData is one more than the JSON character count, to cover the terminating null;
            // lpData must be freed with FreeHGlobal, as Send does.
            return new COPYDATASTRUCT() {
                dwData = (IntPtr)(int)messageID,
                cbData = json.Length + 1,
                lpData = Marshal.StringToHGlobalAnsi(json)
            };
        }
    }
}
