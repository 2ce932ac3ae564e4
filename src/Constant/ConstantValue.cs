/*
 * Collects fixed display names for the reader's parameter forms and card-type pages, gathers them
 * into two ordered string arrays, and defines eight integer reader-type codes. The arrays hold the
 * same string values as the named constants, so an array index can be mapped back to a form name
 * or compared against a constant. Nothing here holds state beyond these static tables.
 */
namespace dravoro.Constant
{
    class ConstantValue
    {
        /// <summary>硬件参数选项表单名称</summary>
        public const string HADRWARE_PARAMETERS_FORM = "硬件参数";
        /// <summary>卡号参数选项表单名称</summary>
        public const string CARD_UID_FORM = "卡号参数";

        /// <summary>Mifare卡内容参数选项表单名称</summary>
        public const string MIFARE_CONTENT_PARAMETERS_FORM = "Mifare卡内容参数";
        /// <summary>TypeA Cpu 卡内容参数选项表单名称</summary>
        public const string TYPEA_CPU_CONTENT_PARAMETERS_FORM = "TypeA CPU卡内容参数";
        /// <summary>FD卡内容参数选项表单名称</summary>
        public const string FD_CONTENT_PARAMETERS_FORM = "复旦国密卡内容参数";

        /// <summary>远距离国密卡参数选项表单名称</summary>
        public const string HD_CONTENT_PARAMETERS_FORM = "远距离国密卡参数";


        /// <summary>APlus卡选项表单名称</summary>
        public const string A_PLUS_PARAMETERS_FORM = "APlus卡";


        /// <summary>各卡类型页面名称</summary>
        public const string SIMPLE_ISO14443A_FORM = "14443A卡";
        /// <summary>
        /// Each of these page-name constants is referenced exactly once, at its matching position
        /// in ReaderSimpleFuncName.
        /// </summary>
        public const string SIMPLE_ISO14443B_FORM = "TypeB/身份证";
        public const string SIMPLE_ISO15693_FORM = "15693卡";
        public const string SIMPLE_ICLASS_FORM = "IClass卡";
        public const string SIMPLE_FELICA_FORM = "Felica卡";
        public const string SIMPLE_ID_FORM = "ID卡";
        public const string SIMPLE_APLUS_FORM = "APlus卡";
        public const string SIMPLE_LEGIC_FORM = "Legic卡";
        public const string SIMPLE_QRCODE_FORM = "QR二维码";

        /// <summary>
        /// Reader-type codes run consecutively from 0x00 to 0x07 with no gaps or duplicates, so
        /// every code fits in one byte.
        /// </summary>
        public const int READER_TYPE_AB = 0x00;
        public const int READER_TYPE_F = 0x01;
        public const int READER_TYPE_K = 0x02;
        public const int READER_TYPE_G = 0x03;
        public const int READER_TYPE_G1 = 0x04;
        public const int READER_TYPE_APLUS = 0x05;
        public const int READER_TYPE_EM = 0x06;
        public const int READER_TYPE_QR = 0x07;

        /// <summary>
        /// Seven entries whose order is their index: for example, index 0 is the
        /// hardware-parameters name and index 6 the APlus name, so reordering changes what any
        /// index means.
        /// </summary>
        public static string[] ReaderFucName = new string[] {
             ConstantValue.HADRWARE_PARAMETERS_FORM,
             ConstantValue.CARD_UID_FORM,
             ConstantValue.MIFARE_CONTENT_PARAMETERS_FORM,
             ConstantValue.TYPEA_CPU_CONTENT_PARAMETERS_FORM,
             ConstantValue.FD_CONTENT_PARAMETERS_FORM,
             ConstantValue.HD_CONTENT_PARAMETERS_FORM,
             ConstantValue.A_PLUS_PARAMETERS_FORM
        };

        /// <summary>
        /// Nine entries in page order. Index 6 holds the text "APlus卡", identical to
        /// A_PLUS_PARAMETERS_FORM, so a match on the name alone cannot tell which array it came
        /// from.
        /// </summary>
        public static string[] ReaderSimpleFuncName = new string[]
        {
            ConstantValue.SIMPLE_ISO14443A_FORM,
            ConstantValue.SIMPLE_ISO14443B_FORM,
            ConstantValue.SIMPLE_ISO15693_FORM,
            ConstantValue.SIMPLE_ICLASS_FORM,
            ConstantValue.SIMPLE_FELICA_FORM,
            ConstantValue.SIMPLE_ID_FORM,
            ConstantValue.SIMPLE_APLUS_FORM,
            ConstantValue.SIMPLE_LEGIC_FORM,
            ConstantValue.SIMPLE_QRCODE_FORM
        };
    }
}
