/*
 * Lists barcode symbologies as integer codes that start at Codabar = 0 and go up by one each, so
 * UPCSupplemental5 is 20.
 */
namespace eldaVex.Basic
{
    public enum BarCodeType
    {
        Codabar = 0,
        Code11,
        Code128,
        Code39,
        Code39Extended,
        Code93,
        Code93Extended,
        CodeMSI,
        EAN13,
        EAN128,
        EAN8,
        Industrial2of5,
        Interleaved2of5,
        Matrix2of5,
        PDF417,
        PostNet,
        UPCA,
        UPCE0,
        UPCE1,
        UPCSupplemental2,
        UPCSupplemental5
    }
}
