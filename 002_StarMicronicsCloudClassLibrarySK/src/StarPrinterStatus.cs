using StarMicronics.StarIOExtension;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Json;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace StarMicronicsCloudClassLibrary_SK1
{
    // this is the struct that defines the printer status
    public struct StarPrinterStatus
    {
        #region Field
        /// <summary>
        /// Fields are laid out sequentially for native calls, so their order and types must not
        /// change.
        /// </summary>
        public int CoverOpen;						//Cover Open	
        public int Offline;							//Offline
        public int CompulsionSwitch;				//CompulsionSwitch
        public int OverTemp;						//OverTemp
        public int UnrecoverableError;				//UnrecoverableError
        public int CutterError;						//CutterError
        public int MechError;						//MechError
        public int HeadThermistorError;				//HeadThermistorError
        public int ReceiveBufferOverflow;			//ReceiveBufferOverflow
        public int PageModeCmdError;				//PageModeCmdError
        public int BlackMarkError;					//BlackMarkError
        public int PresenterPaperJamError;			//PresenterPaperJamError
        public int HeadUpError;						//HeadUpError
        public int VoltageError;					//VoltageError
        public int ReceiptBlackMarkDetection;		//ReceiptBlackMarkDetection
        public int ReceiptPaperEmpty;				//ReceiptPaperEmpty
        public int ReceiptPaperNearEmptyInner;		//ReceiptPaperNearEmptyInner
        public int ReceiptPaperNearEmptyOuter;		//ReceiptPaperNearEmptyOuter
        public int PresenterPaperPresent;			//PresenterPaperPresent
        public int PeelerPaperPresent;				//PeelerPaperPresent
        public int StackerFull;						//StackerFull
        public int SlipTOF;							//SlipTOF
        public int SlipCOF;							//SlipCOF
        public int SlipBOF;							//SlipBOF
        public int ValidationPaperPresent;			//ValidationPaperPresent
        public int SlipPaperPresent;				//SlipPaperPresent
        public int ETBAvailable;					//ETBAvailable

        /// <summary>
        /// ETBCounter and PresenterState are single bytes, unlike the int flags above, so changing
        /// their type shifts the native layout of every field after them.
        /// </summary>
        public byte ETBCounter;						//ETBCounter
        public byte PresenterState;					//PresenterState

        /// <summary>
        /// RawLength counts the valid bytes in Raw and should not exceed 63.
        /// </summary>
        public uint RawLength;						//StatusDataLength
        /// <summary>
        /// Raw is marshaled as a fixed block of 63 bytes, so an array of any other length cannot be
        /// marshaled into this layout; only the first RawLength bytes carry status data.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 63)]
        public byte[] Raw;							//StatusData
        #endregion
    }
}
