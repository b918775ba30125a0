/*
 * Fills the shared PropertyClasses.Translator with Japanese texts once per process, because a
 * static flag makes every call after the first do nothing. Plain entries pair an English label or
 * property name with its text through AddTranslation. Enum entries go through AddTypeTranslation,
 * keyed by a type's full name together with the member's value. That name is either taken from
 * typeof(...).ToString() or written out as a literal string. Program.SetTranslation calls the
 * method when the saved language id is 0x11.
 */
using System;

namespace SWPro
{
   internal partial class Module1
   {
      /// <summary>
      /// Static, so one flag serves the whole process. It is set to true before the first entry is
      /// added, so the table is filled at most once: even if an Add call throws partway, a later
      /// call finds the flag set and adds nothing.
      /// </summary>
      private static bool TranslationSetted;
      /// <summary>
      /// Takes no parameters and returns nothing; its only effect is the entries it leaves in the
      /// shared PropertyClasses.Translator. A call made while TranslationSetted is already true
      /// leaves the translator untouched.
      /// </summary>
      internal static void SetTranslationJapanese()
      {
         if (!TranslationSetted)
         {
            TranslationSetted = true;
            // Each AddTranslation call pairs one English key with one display text. Keys are
            // passed exactly as written, so case, spacing and punctuation are part of each key:
            // Actual Object Width and Actual Rectangle Width are distinct keys, each with its own
            // text.
            PropertyClasses.Translator.AddTranslation("Actual Object Width",  "ｵﾌﾞｼﾞｪｸﾄの幅");
            PropertyClasses.Translator.AddTranslation("Actual Object Height", "ｵﾌﾞｼﾞｪｸﾄの高");

            PropertyClasses.Translator.AddTranslation("Actual Rectangle Height", "四角形の高さ");
            PropertyClasses.Translator.AddTranslation("Actual Rectangle Width",  "四角形の幅");

            // Align X and Align Y get separate texts; the Position Lock On Center entry that
            // follows is given a text in Latin letters, passed through as written.
            PropertyClasses.Translator.AddTranslation("Align X",                 "基準位置（横方向）");
            PropertyClasses.Translator.AddTranslation("Align Y",                 "基準位置（縦方向）");
            PropertyClasses.Translator.AddTranslation("Position Lock On Center",  "Postition Lock On Center");

            PropertyClasses.Translator.AddTranslation("Alignment",   "揃え位置");
            PropertyClasses.Translator.AddTranslation("Angle",       "角度");
            PropertyClasses.Translator.AddTranslation("Angle between crossing lines", "十字線の角度");
            // Angle By Rotation and AngleByRotation are two keys, a spaced label and a joined
            // name, whose texts differ only by a space; a spelling not listed here gets no entry
            // from this method.
            PropertyClasses.Translator.AddTranslation("Angle By Rotation", "９０度 回転");
            PropertyClasses.Translator.AddTranslation("AngleByRotation", "９０度回転");
            // The array keys come in the same two spellings, joined (ArrayXDimension) and spaced
            // (Array X Dimension); the four spaced ones repeat the four joined ones with slightly
            // different spacing in their texts.
            PropertyClasses.Translator.AddTranslation("ArrayXDimension", "ｱﾚｲ数X"); 
            PropertyClasses.Translator.AddTranslation("ArrayXOffset", "ｱﾚｲ数間隔  X");
            PropertyClasses.Translator.AddTranslation("ArrayYDimension", "ｱﾚｲ数Y");
            PropertyClasses.Translator.AddTranslation("ArrayYOffset", "ｱﾚｲ数間隔  Y");
            PropertyClasses.Translator.AddTranslation("Array X Dimension", "ｱﾚｲ数 X");
            PropertyClasses.Translator.AddTranslation("Array X Offset", "ｱﾚｲ数\u3000間隔 X");
            PropertyClasses.Translator.AddTranslation("Array Y Dimension", "ｱﾚｲ数 Y");
            PropertyClasses.Translator.AddTranslation("Array Y Offset", "ｱﾚｲ数 間隔  Y");
            // These four AutoDate keys are joined names; the spaced and sentence-style AutoDate
            // keys, such as Enable AutoDate Option and Select AutoDate Format, come later in
            // alphabetical order with texts of their own.
            PropertyClasses.Translator.AddTranslation("AutoDateEnable", "自動日付挿入");
            PropertyClasses.Translator.AddTranslation("AutoDateFormat", "自動日付ﾌｫｰﾏｯﾄ");
            PropertyClasses.Translator.AddTranslation("AutoDateOffset", "自動日付初期値");
            PropertyClasses.Translator.AddTranslation("AutoDatePosition", "自動日付入力位置");
            PropertyClasses.Translator.AddTranslation("Barcode_Type", "ﾊﾞｰｺｰﾄﾞﾀｲﾌﾟ");
            PropertyClasses.Translator.AddTranslation("Brightness", "明るさ");
            // This key has two spaces after the colon, as do the Italic, StrikeOut and Underline
            // keys further down; a label with one space is a different key.
            PropertyClasses.Translator.AddTranslation("Bold:  TRUE or FALSE",  "太字: はい か いいえ");

            // Character width and CharWidth are separate keys with different texts, as are
            // CharSpace here and property CharSpace further down.
            PropertyClasses.Translator.AddTranslation("Character width", "文字の幅");
            PropertyClasses.Translator.AddTranslation("CharSpace", "文字間隔");
            PropertyClasses.Translator.AddTranslation("CharWidth", "文字幅");
            PropertyClasses.Translator.AddTranslation("CheckDigit", "桁数確認");

            // Angle descriptions are keyed by direction, and both spellings Counter clockwise (two
            // words) and Counterclockwise (one word) occur as keys, each matched as written.
            PropertyClasses.Translator.AddTranslation("Clockwise Angle of Line", "線の時計回り角度");
            PropertyClasses.Translator.AddTranslation("Clockwise angle of rectangle", "四角の時計回り角度");
            PropertyClasses.Translator.AddTranslation("CodeFormat", "ｺｰﾄﾞﾌｫｰﾏｯﾄ");
            PropertyClasses.Translator.AddTranslation("ColumnNumber", "列番号");
            PropertyClasses.Translator.AddTranslation("CornerRadius", "四隅円型");
            PropertyClasses.Translator.AddTranslation("Contrast", "ｺﾝﾄﾗｽﾄ");
            PropertyClasses.Translator.AddTranslation("Counter clockwise angle of the object", "ｵﾌﾞｼﾞｪｸﾄの反時計回り角度");
            PropertyClasses.Translator.AddTranslation("Counterclockwise Ending Angle", "反時計回り終了角度");
            PropertyClasses.Translator.AddTranslation("Counterclockwise Lines Angle", "反時計回り線角度");
            PropertyClasses.Translator.AddTranslation("Counterclockwise Starting Angle", "反時計回り開始角度");
            PropertyClasses.Translator.AddTranslation("Counterclockwise text rotation angle", "反時計回り文字回転角度");
            PropertyClasses.Translator.AddTranslation("Cross Angle", "十字角度");
            // Texts mostly use half-width katakana, but a few, such as this one, use full-width
            // forms; both are stored exactly as given.
            PropertyClasses.Translator.AddTranslation("CustomAutoDate", "カスタム自動日付");

            // DatabaseField and Fieldname are keys about database fields; the sentence The field
            // name of the database appears further down with a text of its own.
            PropertyClasses.Translator.AddTranslation("DatabaseField", "ﾃﾞｰﾀﾍﾞｰｽ");
            PropertyClasses.Translator.AddTranslation("Display image quality", "画像品質の表示");
            PropertyClasses.Translator.AddTranslation("Distance between characters", "文字の間隔");
            PropertyClasses.Translator.AddTranslation("Distance between lines", "線の間隔");

            // These sentence-style keys stand beside the joined names AutoDateEnable and
            // SerialNumEnable, which have separate entries.
            PropertyClasses.Translator.AddTranslation("Enable AutoDate Option", "自動日付入力機能可能");
            PropertyClasses.Translator.AddTranslation("Enable Serialization", "ｼﾘｱﾙ番号入力可能");
            PropertyClasses.Translator.AddTranslation("ErrorCorection", "ｴﾗｰ修正");


            // File_Name keeps its underscore as part of the key, and Fieldname its lower-case n;
            // both are matched as written.
            PropertyClasses.Translator.AddTranslation("File_Name", "ﾌｧｲﾙ名");
            PropertyClasses.Translator.AddTranslation("Fieldname", "ﾌｨｰﾙﾄﾞ名");
            // Fill entries again come as joined names (FillCrossAngle, FillDistance,
            // FillLineAngle, FillLineWidth, FillStyle) and as descriptive labels (Filling Line
            // Width, Filling Lines Distance, Filling Style...).
            PropertyClasses.Translator.AddTranslation("FillCrossAngle", "塗りつぶし角度");
            PropertyClasses.Translator.AddTranslation("FillDistance", "塗りつぶし間隔");
            PropertyClasses.Translator.AddTranslation("Filling Line Width", "塗りつぶし線の幅");
            PropertyClasses.Translator.AddTranslation("Filling Lines Distance", "塗りつぶし線の間隔");
            // The key embeds a list of style names after the colon; the fill style values
            // themselves get their texts from the EnumFillStylesProxy entries further down, under
            // the member names NoFilling, Solid, Line and Cross.
            PropertyClasses.Translator.AddTranslation("Filling Style: None,Solid,Line,Cross", "塗りつぶしｽﾀｲﾙ:無し､全塗つぶし､線､十字");
            PropertyClasses.Translator.AddTranslation("FillLineAngle", "塗りつぶし線角度");
            PropertyClasses.Translator.AddTranslation("FillLineWidth", "塗りつぶし線幅");
            PropertyClasses.Translator.AddTranslation("FillStyle", "塗りつぶしﾀｲﾌﾟ");
            // This label goes with the FirstPulseSuppressionMLangType member texts added after the
            // plain entries.
            PropertyClasses.Translator.AddTranslation("First Pulse Suppression Type", "ﾌｧｰｽﾄﾊﾟﾙｽｻﾌﾟﾚｯｼｮﾝ");
            PropertyClasses.Translator.AddTranslation("FixAspectRatio", "固定比率");
            PropertyClasses.Translator.AddTranslation("Flatness", "ｽﾑｰｽﾞ文字");
            // Font Style and FontStyle are both keys; the Font entries after them are joined
            // property names, one per font setting.
            PropertyClasses.Translator.AddTranslation("Font Style", "ﾌｫﾝﾄｽﾀｲﾙ");
            PropertyClasses.Translator.AddTranslation("FontBold", "太字");
            PropertyClasses.Translator.AddTranslation("FontHeight", "ﾌｫﾝﾄの高さ");
            PropertyClasses.Translator.AddTranslation("FontItalic", "斜体");
            PropertyClasses.Translator.AddTranslation("FontName", "ﾌｫﾝﾄ名");
            PropertyClasses.Translator.AddTranslation("FontStrikeOut", "取消線");
            PropertyClasses.Translator.AddTranslation("FontStyle", "ﾌｫﾝﾄ名ｽﾀｲﾙ");
            PropertyClasses.Translator.AddTranslation("FontUnderline", "下線");

            // From here many keys are whole descriptive sentences starting with Get or Set, and
            // each must match character for character, including a trailing full stop where one is
            // present.
            PropertyClasses.Translator.AddTranslation("Get and Set Check Digit", "桁数確認設定");
            PropertyClasses.Translator.AddTranslation("Get or Set the Distance between text and bar code", "文字とﾊﾞｰｺｰﾄﾞ間の距離");
            PropertyClasses.Translator.AddTranslation("Get or Set the One Dimensional Barcode type", "1次元ﾊﾞｰｺｰﾄﾞﾀｲﾌﾟの設定");
            PropertyClasses.Translator.AddTranslation("Get or Set the quiet zone width", "ｸﾜｲｴｯﾄｿﾞｰﾝ幅の設定");
            // This call and the next differ only in bar code versus barcode in their keys, so each
            // spelling gets its own text; the call spans two source lines but adds one entry.
            PropertyClasses.Translator.AddTranslation("Get or Set the width of bar code smallest module(element).", 
               "ﾊﾞｰｺｰﾄﾞ最小ﾓｼﾞｭｰﾙ(要素)の幅設定");
            PropertyClasses.Translator.AddTranslation("Get or Set the width of barcode smallest module(element).", "ﾊﾞｰｺｰﾄﾞの最小ﾓｼﾞｭｰﾙ(要素)幅設定");
            PropertyClasses.Translator.AddTranslation("Get or Set the width of PDF417 column.", "PDF417行の幅設定");
            PropertyClasses.Translator.AddTranslation("Get text", "文字入力");

            // The entry holds only the word and its text, with no object type attached, so Height
            // here and Width further down are one-word keys shared by every label spelled that
            // way.
            PropertyClasses.Translator.AddTranslation("Height", "高さ");
            PropertyClasses.Translator.AddTranslation("Horizontal", "水平方向");

            PropertyClasses.Translator.AddTranslation("Invert", "色反転");
            PropertyClasses.Translator.AddTranslation("Italic:  TRUE or FALSE", "斜体: はい か いいえ");

            PropertyClasses.Translator.AddTranslation("Keep the aspect ratio of the image", "画像の縦横比を維持");


            PropertyClasses.Translator.AddTranslation("Length", "長さ");
            PropertyClasses.Translator.AddTranslation("Location of the file", "ファ イル-JPの場所");
            PropertyClasses.Translator.AddTranslation("Line Length", "線の長さ");
            PropertyClasses.Translator.AddTranslation("Linearity error value", "角ばりのｽﾑｰｽﾞ値: 値が小さい程ｽﾑｰｽﾞ");
            PropertyClasses.Translator.AddTranslation("LineSpace", "行間");

            PropertyClasses.Translator.AddTranslation("Make human readable, print text", "ﾊﾞｰｺｰﾄﾞの文字表示");
            PropertyClasses.Translator.AddTranslation("Marking Type", "印字ﾀｲﾌ");
            PropertyClasses.Translator.AddTranslation("Measuring from the lowest point to highest point", "最下位置から最上位置での測定");
            // Mirror horizontally has a lower-case h while Mirror Vertically has an upper-case V,
            // and the joined names MirrorHorizontal and MirrorVertical follow; case counts in each
            // key.
            PropertyClasses.Translator.AddTranslation("Mirror horizontally", "左右 反転");
            PropertyClasses.Translator.AddTranslation("Mirror Vertically", "上下 反転");
            PropertyClasses.Translator.AddTranslation("MirrorHorizontal", "左右反転");
            PropertyClasses.Translator.AddTranslation("MirrorVertical", "上下反転");
            PropertyClasses.Translator.AddTranslation("Mode", "ﾓｰﾄﾞ");
            PropertyClasses.Translator.AddTranslation("ModuleWidth", "ﾓｼﾞｭｰﾙｻｲｽﾞ");
            PropertyClasses.Translator.AddTranslation("ModuleWidthReduction", "ﾓｼﾞｭﾙ部縮小");
            PropertyClasses.Translator.AddTranslation("Multiline Alignment: Left, Center, Right", "揃え位置:左､中央､右");

            PropertyClasses.Translator.AddTranslation("Offset By The Number Of Days", "日数によるｵﾌｾｯﾄ");
            PropertyClasses.Translator.AddTranslation("OutlineType", "ｱｳﾄﾗｲﾝﾀｲﾌﾟ");
            PropertyClasses.Translator.AddTranslation("OutLineWidth", "線幅");

            PropertyClasses.Translator.AddTranslation("Passes", "回数");
            // Path Type and PathType differ only by a space, in the key and in the text.
            PropertyClasses.Translator.AddTranslation("Path Type", "ﾊﾟｽ ﾀｲﾌﾟ");
            PropertyClasses.Translator.AddTranslation("PathType", "ﾊﾟｽﾀｲﾌﾟ"); 
            // The text for PDF417_Truncated is the key itself, so the entry exists but reads the
            // same in both languages.
            PropertyClasses.Translator.AddTranslation("PDF417_Truncated", "PDF417_Truncated");
            PropertyClasses.Translator.AddTranslation("PlaceText", "文字位置");
            // Position X, Y and Z follow one pattern; Auto Z Lift keeps Latin letters inside its
            // text.
            PropertyClasses.Translator.AddTranslation("Position X", "ﾎﾟｼﾞｼｮﾝ X");
            PropertyClasses.Translator.AddTranslation("Position Y", "ﾎﾟｼﾞｼｮﾝ Y");
            PropertyClasses.Translator.AddTranslation("Position Z", "ﾎﾟｼﾞｼｮﾝ Z");
            PropertyClasses.Translator.AddTranslation("Auto Z Lift", "自動 Z Lift");
            // The parentheses and percent sign are part of the key Power (%), and the text carries
            // the same (%) suffix.
            PropertyClasses.Translator.AddTranslation("Power (%)", "出力(%)");
            PropertyClasses.Translator.AddTranslation("Preamble", "ﾌﾟﾘｱﾝﾌﾞﾙ");
            PropertyClasses.Translator.AddTranslation("PreviewQuality", "画像品質調整");
            // Keys starting with property are separate from the bare names: property CharSpace and
            // CharSpace, property OutLineWidth and OutLineWidth, and property ShowAxes and
            // ShowAxes each have their own entry and text.
            PropertyClasses.Translator.AddTranslation("property CharSpace", "ﾁｬｰｽﾍﾟｰｽのﾌﾟﾛﾊﾟﾃｨ");
            PropertyClasses.Translator.AddTranslation("property OutLineWidth", "ｱｳﾄﾗｲﾝ幅のﾌﾟﾛﾊﾟﾃｨ");
            PropertyClasses.Translator.AddTranslation("property ShowAxes", "軸表示");
            PropertyClasses.Translator.AddTranslation("Pulses", "ﾊﾟﾙｽ数");
            PropertyClasses.Translator.AddTranslation("Pulse Frequency", "パルス周波数");

            // The QR entries here are joined names with underscores (QR_CodeFormat, QRCode_Size);
            // the sentence-style QR keys come later under Set or Get.
            PropertyClasses.Translator.AddTranslation("Q Switch Frequency", "Q-SW周波数");
            PropertyClasses.Translator.AddTranslation("QR_CodeAppIndicator", "QRｺｰﾄﾞｱｯﾌﾟﾘｹｰｼｮﾝｲﾝﾃﾞｨｹｰﾀ");
            PropertyClasses.Translator.AddTranslation("QR_CodeFormat", "QRｺｰﾄﾞのﾌｫｰﾏｯﾄ");
            PropertyClasses.Translator.AddTranslation("QR_CodeMask", "QRｺｰﾄﾞﾏｽｸ");
            PropertyClasses.Translator.AddTranslation("QRCode_ErrorCorrectionLevel", "QRｺｰﾄﾞのｴﾗｰ修正ﾚﾍﾞﾙ");
            PropertyClasses.Translator.AddTranslation("QRCode_Size", "QRｺｰﾄﾞのｻｲｽﾞ");
            PropertyClasses.Translator.AddTranslation("QuietZoneWidth", "ｸﾜｲｴｯﾄｿﾞｰﾝ幅");

            // Rectangular is a separate key from Rectangle, which is added with the object kind
            // names near the end.
            PropertyClasses.Translator.AddTranslation("Rectangular", "長方形");
            // RowsHeight and RowsNumber are joined names; the sentence-style PDF417 rows keys
            // further down have their own texts.
            PropertyClasses.Translator.AddTranslation("RowsHeight", "行の高さ");
            PropertyClasses.Translator.AddTranslation("RowsNumber", "行番号");

            // Several of the following calls wrap their arguments over two source lines; each is
            // still one key-text pair.
            PropertyClasses.Translator.AddTranslation("Select AutoDate Format", "自動日付ﾌｫｰﾏｯﾄ選択");
            PropertyClasses.Translator.AddTranslation("Select AutoDate Position, when uses with Serial Number", 
               "ｼﾘｱﾙ方向番号使用時の自動日付け位置設定");
            PropertyClasses.Translator.AddTranslation("Select from Numerical or Alphanumeric Serial Number", "数字または英文字ｼﾘｱﾙ番号ﾉ選択");
            PropertyClasses.Translator.AddTranslation("Select one of types:No Outline,Solid,Dash,Dots etc.", 
               "ﾀｲﾌﾟを選択:ｱｳﾄﾗｲﾝ無し､塗りつぶし､ﾀﾞｯｼｭ､ﾄﾞｯﾄ､ 他");
            // Serial Direction and SerialDirection have different texts, not just different
            // spacing, so changing one leaves the other as it is.
            PropertyClasses.Translator.AddTranslation("Serial Direction", "ｼﾘｱﾙ方向");
            PropertyClasses.Translator.AddTranslation("Serial Number Increment", "ｼﾘｱﾙ番号ﾉ増加");
            PropertyClasses.Translator.AddTranslation("SerialDirection", "ｼﾘｱﾙ番号の方向");
            PropertyClasses.Translator.AddTranslation("SerialNumberType", "ｼﾘｱﾙ番号のﾀｲﾌﾟ");
            PropertyClasses.Translator.AddTranslation("SerialNumEnable",  "ｼﾘｱﾙ番号");
            // The serial number parts (prefix, decimal places, increment, start and suffix) each
            // have a joined-name key here and a sentence-style Set Get key below.
            PropertyClasses.Translator.AddTranslation("SerialNumPrefix", "先頭文字");
            PropertyClasses.Translator.AddTranslation("SerNumDecimalPlaces", "数値の桁数");
            PropertyClasses.Translator.AddTranslation("SerNumIncrement",  "増加分");
            PropertyClasses.Translator.AddTranslation("SerNumStart", "初期値");
            PropertyClasses.Translator.AddTranslation("SerNumSuffix",  "終端文字");
            PropertyClasses.Translator.AddTranslation("Servo", "ｻｰﾎﾞ");

            PropertyClasses.Translator.AddTranslation("Set Data Matrix Code Format", "ﾃﾞｰﾀﾏﾄﾘｯｸｽｺｰﾄﾞﾌｫｰﾏｯﾄの設定");
            PropertyClasses.Translator.AddTranslation("Set DataMatrix Shape to the Rectangular", "長方形ﾃﾞｰﾀﾏﾄﾘｯｸｽへ設定");
            PropertyClasses.Translator.AddTranslation("Set Get Number of Decimal Places", "桁数の設定");
            PropertyClasses.Translator.AddTranslation("Set Get Serial Number Suffix", "ｼﾘｱﾙ番号終端文字の設定");
            PropertyClasses.Translator.AddTranslation("Set Get Serial Starting Number", "ｼﾘｱﾙ開始番号の設定");
            PropertyClasses.Translator.AddTranslation("Set or Get Maxi Code Mode", "Maxiｺｰﾄﾞﾓｰﾄﾞの設定");
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Error Corection Level", "PDF417ｴﾗｰ修正ﾚﾍﾞﾙの設定");
            // The ranges written in these keys, [1..30] and [3..90], with -1 for the automatic
            // choice, are only text; nothing in this method checks a value against them.
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 numbers of column [1..30], or -1 for AutoSelect", 
               "PDF417行｢１…３０｣の番号か-1を自動選択");
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Rows Counts [3..90], Put -1 to AutoSelect", "PDF417列｢3…90｣の番号か-1を自動選択");
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 rows height", "PDF417列の高さ設定");
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Truncated Mode", "PDF417 Truncated ﾓｰﾄﾞの設定");
            PropertyClasses.Translator.AddTranslation("Set or Get QR Code Format", "QRｺｰﾄﾞﾌｫｰﾏｯﾄの設定");
            PropertyClasses.Translator.AddTranslation("Set or Get QR Code Mask", "QRｺｰﾄﾞﾌｫｰﾏｯﾄの設定ｺｰﾄﾞﾏｽｸの設定");
            PropertyClasses.Translator.AddTranslation("Set or Get QRCode Error Correction Level", "QRｺｰﾄﾞｴﾗｰ修正ﾚﾍﾞﾙの設定");
            PropertyClasses.Translator.AddTranslation("Set or Get QRCode Version (Size)", "QRｺｰﾄﾞﾊﾞｰｼﾞｮﾝの設定(ｻｲｽﾞ)");
            PropertyClasses.Translator.AddTranslation("Set or Get Size of DataMatrix", "ﾃﾞｰﾀﾏﾄﾘｯｸｽｻｲｽﾞの設定");
            // The text contains escaped double quotes, which become plain quote characters in the
            // stored string.
            PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code Preamble. If True, the value contained in the property Year will be inserted", 
               "ﾏｷｼｺｰﾄﾞﾌﾟﾘｱﾝﾌﾞﾙの設定｡もし\"はい\"の場合は､ﾌﾟﾛﾊﾟﾃｨの年の値が入力されます｡");
            PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code UnderCut [0..100]", "ﾏｷｼｺｰﾄﾞｱﾝﾀﾞｶｯﾄ ｢0..100｣の設定");
            // Keys this long still match only as complete strings, including the two exclamation
            // marks at the end of this one.
            PropertyClasses.Translator.AddTranslation("Set or Get the QR Code Application Indicator [2 digits or 1 char]. Only in connection with Industry Format!!", 
               "QRｺｰﾄﾞｱﾌﾟﾘｹｰｼｮﾝｲﾝﾃﾞｨｹｰﾀ ｢2桁か1ﾁｬｰ｣｡ｲﾝﾀﾞｽﾄﾘｰﾌｫｰﾏｯﾄ接続時のみ｡");
            PropertyClasses.Translator.AddTranslation("Set or Get the year last two digits. It works only when the Preamble property is set to TRUE.", 
               "年の下2桁の設定｡ ﾌﾟﾘｱﾝﾌﾞﾙﾌﾟﾛﾊﾟﾃｨが\"はい\"に設定された時に");
            PropertyClasses.Translator.AddTranslation("Set print text above or below the bar code", "ﾊﾞｰｺｰﾄﾞ上部､下部文字入力設定");
            PropertyClasses.Translator.AddTranslation("Set radius for rounded rectangles", "四隅円形の直径設定");
            PropertyClasses.Translator.AddTranslation("Set the brightness of the image", "画像の明るさの設定");
            PropertyClasses.Translator.AddTranslation("Set the contrast of the image", "画 像コントラストの設定");
            PropertyClasses.Translator.AddTranslation("Set width of object's countour", "ｵﾌﾞｼﾞｪｸﾄｶｳﾝﾄｱｰの幅設定");
            PropertyClasses.Translator.AddTranslation("Set width of rectangle's counture", "四角形の線幅設定");
            PropertyClasses.Translator.AddTranslation("Set/Get Serial Number Prefix", "ｼﾘｱﾙ番号先頭文字の設定");
            // The key lists the four shape styles; their value texts come from the
            // EnumShapeStyleProxy entries near the end, whose member names carry a trailing
            // underscore.
            PropertyClasses.Translator.AddTranslation("Shape Style: Ellipse,Arc,Segment,Pie", "図形:円形､弧形､弓形､扇形");
            PropertyClasses.Translator.AddTranslation("ShapeEndAngle", "図形終了角度");
            PropertyClasses.Translator.AddTranslation("ShapeStartAngle", "図形開始角度");
            PropertyClasses.Translator.AddTranslation("ShapeStyle", "円形型設定");
            PropertyClasses.Translator.AddTranslation("ShowAxes", "表示部選択");
            PropertyClasses.Translator.AddTranslation("ShowText", "文字表示");
            PropertyClasses.Translator.AddTranslation("Size", "ｻｲｽﾞ");
            PropertyClasses.Translator.AddTranslation("Speed", "速度");
            PropertyClasses.Translator.AddTranslation("Speed Units", "速度単位");
            PropertyClasses.Translator.AddTranslation("StartAngle", "開始角度");
            PropertyClasses.Translator.AddTranslation("Starting angle of the text", "文字の開始角度");
            PropertyClasses.Translator.AddTranslation("Step Size", "ｽﾃｯﾌﾟｻｲｽﾞ");
            PropertyClasses.Translator.AddTranslation("Stepper", "ｽﾃｯﾊﾟｰ");
            PropertyClasses.Translator.AddTranslation("StrikeOut:  TRUE or FALSE", "ｽﾄﾗｲｸｱｳﾄ: はい か いいえ");
            PropertyClasses.Translator.AddTranslation("Text data to encode", "ｺｰﾄﾞかする文字ﾃﾞｰﾀ");
            PropertyClasses.Translator.AddTranslation("Text Outline width. 0 means no outline", "ｱｳﾄﾗｲﾝ文字ﾃﾞｰﾀの幅｡0はｱｱｳﾄﾗｲﾝ無し｡");
            PropertyClasses.Translator.AddTranslation("TextData", "文字ﾃﾞｰﾀ");
            PropertyClasses.Translator.AddTranslation("TextDirection", "文字方向");
            // TextDistance is given the same text as LineSpace above, so the two keys display
            // identically.
            PropertyClasses.Translator.AddTranslation("TextDistance", "行間");
            PropertyClasses.Translator.AddTranslation("TextOutline", "ｱｳﾄﾗｲﾝ文字");
            PropertyClasses.Translator.AddTranslation("The amount of fill per module.", "ﾓｼﾞｭｰﾙあたりの中詰め量");
            PropertyClasses.Translator.AddTranslation("The direction of the text is drawn", "文字のﾏｰｷﾝｸﾞ方向");
            PropertyClasses.Translator.AddTranslation("The field name of the database", "ﾃﾞｰﾀﾍﾞｰｽのﾉﾌｨｰﾙﾄﾞ名");
            PropertyClasses.Translator.AddTranslation("The Name of the Font", "ﾌｫﾝﾄの名前");
            PropertyClasses.Translator.AddTranslation("The height of the image", "画 像の高さ");
            PropertyClasses.Translator.AddTranslation("The width of the image", "画 像の幅");
            PropertyClasses.Translator.AddTranslation("Total Height of the BarCode", "ﾊﾞｰｺｰﾄﾞの全高さ");
            PropertyClasses.Translator.AddTranslation("Total Width of BarCode", "ﾊﾞｰｺｰﾄﾞの全幅");

            PropertyClasses.Translator.AddTranslation("UnderCut", "ｱﾝﾀﾞｰｶｯﾄ");
            PropertyClasses.Translator.AddTranslation("Underline:  TRUE or FALSE", "下線:はい､いいえ");

            PropertyClasses.Translator.AddTranslation("Width", "幅");
            PropertyClasses.Translator.AddTranslation("Vertical", "垂直方向");

            // Year goes with the Maxi Code preamble key above, which mentions the property Year.
            PropertyClasses.Translator.AddTranslation("Year", "年");

            // HOME is all upper case and Home Offset mixed case; they are separate keys, and the
            // Home Offset text ends with a colon.
            PropertyClasses.Translator.AddTranslation("HOME", "ﾎｰﾑ");
            PropertyClasses.Translator.AddTranslation("Home Offset", "ﾎｰﾑ ｵﾌｾｯﾄ:");

            // The next keys are object kind names (Line, Rectangle, Ellipse, LinearText,
            // EllipticText, Barcode, DataMatrix, Maxicode, QRCode, Image) rather than property
            // labels.
            PropertyClasses.Translator.AddTranslation("Marking Set", "ﾏｰｷﾝｸﾞ設定");
            PropertyClasses.Translator.AddTranslation("Line", "直線");
            PropertyClasses.Translator.AddTranslation("Rectangle", "四角形");
            PropertyClasses.Translator.AddTranslation("Ellipse", "楕円");
            PropertyClasses.Translator.AddTranslation("LinearText", "文字");
            PropertyClasses.Translator.AddTranslation("EllipticText", "円弧文字");
            PropertyClasses.Translator.AddTranslation("Barcode", "ﾊﾞｰｺｰﾄﾞ");
            PropertyClasses.Translator.AddTranslation("DataMatrix", "ﾃﾞｰﾀﾏﾄﾘｯｸｽ");
            PropertyClasses.Translator.AddTranslation("Maxicode", "ﾏｷｼｰｺｰﾄﾞ");
            PropertyClasses.Translator.AddTranslation("QRCode", "QRｺｰﾄﾞ");
            PropertyClasses.Translator.AddTranslation("Image", "画像");
            PropertyClasses.Translator.AddTranslation("Select Marking System", "ﾏｰｷﾝｸﾞｼｽﾃﾑの選択");

            // The four zoom keys take texts in full-width kana, unlike most entries above.
            PropertyClasses.Translator.AddTranslation("Show All Objects", "すべてのオブジェクトを表示する");
            PropertyClasses.Translator.AddTranslation("Fit to Selection", "選択に合わせる");
            PropertyClasses.Translator.AddTranslation("Fit to Page", "ページに合わせる");
            PropertyClasses.Translator.AddTranslation("No Zoom", "拡大しない");

            // Positioning, Marking Properties, Element Properties and LockOnCenter close the plain
            // entries; everything after them goes through AddTypeTranslation.
            PropertyClasses.Translator.AddTranslation("Positioning", "ｶﾞｲﾄﾞ光");
            PropertyClasses.Translator.AddTranslation("Marking Properties", "ﾏｰｷﾝｸﾞ項目");
            PropertyClasses.Translator.AddTranslation("Element Properties", "要素項目");
            PropertyClasses.Translator.AddTranslation("LockOnCenter", "中央固定");

            // From here each entry names an enum type by its full name. Here that name comes from
            // typeof(...).ToString(), so renaming or moving MarkingMLangType changes the key with
            // it, while the literal type names further down must be kept in step with their types
            // by hand.
            string enumName = typeof(MarkingMLangType).ToString();
            // This three-argument form takes the enum member itself and its text; the six
            // MarkingMLangType members each get one entry.
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.Contour, "外郭ﾏｰｷﾝｸﾞ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.FastRaster, "高速ﾗｽﾀｰ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.Raster, "ﾗｽﾀｰ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.Vector, "ﾍﾞｸﾀｰ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.VerticalFastRaster, "縦方向高速ﾗｽﾀｰ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, MarkingMLangType.VerticalRaster, "縦方向ﾗｽﾀｰ");

            // enumName is reused for each type in turn, so it has to be reassigned before each
            // group, as it is here, or the next entries would be filed under the previous type.
            enumName = typeof(FPS.FirstPulseSuppressionMLangType).ToString();
            PropertyClasses.Translator.AddTypeTranslation(enumName, FPS.FirstPulseSuppressionMLangType.AllPulses, "全ﾊﾟﾙｽ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, FPS.FirstPulseSuppressionMLangType.FirstPulses, "ﾌｧｰｽﾄﾊﾟﾙｽ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, FPS.FirstPulseSuppressionMLangType.Off, "ｵﾌ");

            enumName = typeof(SpeedUnitsMLang).ToString();
            // Only PercentOfMaxSpeed is given a text for SpeedUnitsMLang in this method.
            PropertyClasses.Translator.AddTypeTranslation(enumName, SpeedUnitsMLang.PercentOfMaxSpeed, "最高ｽﾋﾟｰﾄﾞのﾊﾟｰｾﾝﾄ");

            enumName = typeof(HA.HorizontalAlignmentMLang).ToString();
            PropertyClasses.Translator.AddTypeTranslation(enumName, HA.HorizontalAlignmentMLang.Center, "中心");
            PropertyClasses.Translator.AddTypeTranslation(enumName, HA.HorizontalAlignmentMLang.Left, "左");
            PropertyClasses.Translator.AddTypeTranslation(enumName, HA.HorizontalAlignmentMLang.Right, "右");

            enumName = typeof(VA.VerticalAlignmentMLang).ToString();
            // Middle receives the same text as HorizontalAlignmentMLang.Center above, while Top
            // and Bottom get their own.
            PropertyClasses.Translator.AddTypeTranslation(enumName, VA.VerticalAlignmentMLang.Middle, "中心");
            PropertyClasses.Translator.AddTypeTranslation(enumName, VA.VerticalAlignmentMLang.Top, "上");
            PropertyClasses.Translator.AddTypeTranslation(enumName, VA.VerticalAlignmentMLang.Bottom, "下");
             
            // typeof(bool).ToString() yields System.Boolean, and the members are given as the
            // integers 0 and 1 for false and true.
            enumName = typeof(bool).ToString();
            PropertyClasses.Translator.AddTypeTranslation(enumName, 0, "いいえ");
            PropertyClasses.Translator.AddTypeTranslation(enumName, 1, "はい");

            // The remaining groups use a four-argument form: the proxy type's name as a literal
            // string, the member's integer value, its English name and the text. The literal must
            // match the proxy's full name exactly, including the PropertyClasses prefix.
            string boolEnumName = "PropertyClasses.EnumBoolProxy";
            // These two reuse the texts given to 1 and 0 of System.Boolean above.
            PropertyClasses.Translator.AddTypeTranslation(boolEnumName, 1, "True", "はい");
            PropertyClasses.Translator.AddTypeTranslation(boolEnumName, 0, "False", "いいえ");

            string enumFillStylesName = "PropertyClasses.EnumFillStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(enumFillStylesName, 3, "Cross", "十字");
            PropertyClasses.Translator.AddTypeTranslation(enumFillStylesName, 2, "Line", "線");
            PropertyClasses.Translator.AddTypeTranslation(enumFillStylesName, 0, "NoFilling", "塗りつぶし無し");
            PropertyClasses.Translator.AddTypeTranslation(enumFillStylesName, 1, "Solid", "塗りつぶし");

            string enumOutlineStylesName = "PropertyClasses.EnumOutlineStylesProxy";
            // Outline styles run from 0 (NoOutline) to 5 (DashDotDot); within each call the value
            // and the name have to agree.
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 2, "Dash", "破線");
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 4, "DashDot", "1点破線");
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 5, "DashDotDot", "2点破線");
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 3, "Dots", "点線");
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 0, "NoOutline", "外枠線無し");
            PropertyClasses.Translator.AddTypeTranslation(enumOutlineStylesName, 1, "SolidLine", "実線");

            string enumAxesStylesName = "PropertyClasses.EnumAxesStylesProxy";
            string s; 
            // Each axes style passes the same string s as both name and text, so these four keep
            // their English names in the Japanese table; s is reassigned before every call.
            s= "FullAxes"; PropertyClasses.Translator.AddTypeTranslation(enumAxesStylesName, 0, s, s);
            s= "PartialAxes"; PropertyClasses.Translator.AddTypeTranslation(enumAxesStylesName, 1, s, s);
            s= "NoAxesFull"; PropertyClasses.Translator.AddTypeTranslation(enumAxesStylesName, 2, s, s);
            s= "NoAxesPartial"; PropertyClasses.Translator.AddTypeTranslation(enumAxesStylesName, 3, s, s);

            string enumTxtFontStylesname= "PropertyClasses.EnumTxtFontStylesProxy";
            // TrueType is 0 and SingleStroke 1, listed here with 1 first.
            PropertyClasses.Translator.AddTypeTranslation(enumTxtFontStylesname, 1, "SingleStroke", "ｼﾝｸﾞﾙｽﾄﾛｰｸ");
            PropertyClasses.Translator.AddTypeTranslation(enumTxtFontStylesname, 0, "TrueType", "トゥルーﾀｲﾌﾟ");

            string enumSerNumDigitsName = "PropertyClasses.EnumSerNumDigitsProxy";
            // Digit counts pair value n with the English word for n: 0 is None, 1 One, and so on
            // up to 10 Ten, eleven values in all.
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 0, "None", "無し");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 1, "One", "1桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 2, "Two", "2桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 3, "Three", "3桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 4, "Four", "4桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 5, "Five", "5桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 6, "Six", "6桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 7, "Seven", "7桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 8, "Eight", "8桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 9, "Nine", "9桁");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumDigitsName, 10, "Ten", "10桁");

            string enumSerNumTypesName = "PropertyClasses.EnumSerNumTypesProxy";
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumTypesName, 1, "Alphanumeric", "英文字");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNumTypesName, 0, "Numerical", "数字");

            string enumSerNDirectionName = "PropertyClasses.EnumSerialDirectionProxy";
            // Across is 0 and Down 1.
            PropertyClasses.Translator.AddTypeTranslation(enumSerNDirectionName, 0, "Across", "左から右");
            PropertyClasses.Translator.AddTypeTranslation(enumSerNDirectionName, 1, "Down", "上から下");

            string enumAutoDateName = "PropertyClasses.EnumAutoDateProxy";
            // The AutoDate position values are 258 to 261 rather than small integers from 0; each
            // call passes its value as given, listed in name order, not value order (259, 261,
            // 258, 260).
            PropertyClasses.Translator.AddTypeTranslation(enumAutoDateName, 259, "After_Prefix", "先頭文字の後");
            PropertyClasses.Translator.AddTypeTranslation(enumAutoDateName, 261, "After_Suffix", "終端文字の後");
            PropertyClasses.Translator.AddTypeTranslation(enumAutoDateName, 258, "BeforePrefix", "先頭文字の前");
            PropertyClasses.Translator.AddTypeTranslation(enumAutoDateName, 260, "BeforeSuffix", "終端文字の前");

            String enumDataTypeName = "PropertyClasses.EnumDataTypeProxy";
            PropertyClasses.Translator.AddTypeTranslation(enumDataTypeName, 2, "DatabaseType", "ﾃﾞｰﾀﾍﾞｰｽのﾀｲﾌﾟ");
            PropertyClasses.Translator.AddTypeTranslation(enumDataTypeName, 0, "DefaultText", "初期値");
            PropertyClasses.Translator.AddTypeTranslation(enumDataTypeName, 1, "Serialization", "連番設定");

            string enumTxtDirectionName = "PropertyClasses.EnumTxtDirectionProxy";
            PropertyClasses.Translator.AddTypeTranslation(enumTxtDirectionName, 0, "Clockwise", "時計回り");
            PropertyClasses.Translator.AddTypeTranslation(enumTxtDirectionName, 1, "CounterClockwise", "反時計回り");

            string enumTxtPlacementName = "PropertyClasses.EnumTxtPlacementProxy";
            // Above is 1 and Below 0, listed with Above first.
            PropertyClasses.Translator.AddTypeTranslation(enumTxtPlacementName, 1, "Above", "上");
            PropertyClasses.Translator.AddTypeTranslation(enumTxtPlacementName, 0, "Below", "下");

            String enumPdf417ErrCorecName = "PropertyClasses.EnumPdf417ErrorCorectionProxy";
            // PDF417 error correction takes -1 for Default, 0 for No_ErrorCorection and 1 to 8 for
            // Level_1 to Level_8, ten values in all.
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, -1, "Default", "初期設定値");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 1, "Level_1", "ﾚﾍﾞﾙ1");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 2, "Level_2", "ﾚﾍﾞﾙ2");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 3, "Level_3", "ﾚﾍﾞﾙ3");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 4, "Level_4", "ﾚﾍﾞﾙ4");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 5, "Level_5", "ﾚﾍﾞﾙ5");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 6, "Level_6", "ﾚﾍﾞﾙ6");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 7, "Level_7", "ﾚﾍﾞﾙ7");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 8, "Level_8", "ﾚﾍﾞﾙ8");
            PropertyClasses.Translator.AddTypeTranslation(enumPdf417ErrCorecName, 0, "No_ErrorCorection", "ｴﾗｰ修正無し");

            string enumRotateAngleName = "PropertyClasses.EnumRotateAngleProxy";
            // The rotation values are the angles in degrees named by each member: 0, 90, 180 and
            // 270.
            PropertyClasses.Translator.AddTypeTranslation(enumRotateAngleName, 0, "RotateNone", "回転無し");
            PropertyClasses.Translator.AddTypeTranslation(enumRotateAngleName, 90, "Rotate90", "回転90°");
            PropertyClasses.Translator.AddTypeTranslation(enumRotateAngleName, 180, "Rotate180", "回転180°");
            PropertyClasses.Translator.AddTypeTranslation(enumRotateAngleName, 270, "Rotate270", "回転270°");

            string enumTxtAlignmentname = "PropertyClasses.EnumTxtAlignmentProxy";
            // Left is 0, Center 1 and Right 2, listed with Center first.
            PropertyClasses.Translator.AddTypeTranslation(enumTxtAlignmentname, 1, "Center", "中央");
            PropertyClasses.Translator.AddTypeTranslation(enumTxtAlignmentname, 0, "Left", "左");
            PropertyClasses.Translator.AddTypeTranslation(enumTxtAlignmentname, 2, "Right", "右");

            string enumDataMtrxFmtName = "PropertyClasses.EnumDataMatrixCodeFormatProxy";
            // Only Default gets a distinct text; Industry, Macro05, Macro06 and UCC_EAN pass their
            // own names as text.
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxFmtName, 0, "Default", "初期設定値");
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxFmtName, 2, "Industry", "Industry");
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxFmtName, 3, "Macro05", "Macro05");
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxFmtName, 4, "Macro06", "Macro06");
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxFmtName, 1, "UCC_EAN", "UCC_EAN");

            String enumShapeStyleName = "PropertyClasses.EnumShapeStyleProxy";
            // The English names are passed with their trailing underscore, exactly as written:
            // Ellipse_ 0, Arc_ 1, Segment_ 2, Pie_ 3.
            PropertyClasses.Translator.AddTypeTranslation(enumShapeStyleName, 1, "Arc_", "弧型");
            PropertyClasses.Translator.AddTypeTranslation(enumShapeStyleName, 0, "Ellipse_", "円形");
            PropertyClasses.Translator.AddTypeTranslation(enumShapeStyleName, 3, "Pie_", "扇型");
            PropertyClasses.Translator.AddTypeTranslation(enumShapeStyleName, 2, "Segment_", "弓型");

            string enumDispQualityName = "PropertyClasses.EnumDisplayQualityProxy";
            // Display quality pairs Original with 0, Bicubic with 1 and NearestNeighbor with 2.
            PropertyClasses.Translator.AddTypeTranslation(enumDispQualityName, 1, "Bicubic", "ﾊﾞｲｷｭｰﾋﾞｯｸ");
            PropertyClasses.Translator.AddTypeTranslation(enumDispQualityName, 2, "NearestNeighbor", "ﾆｱﾘｽﾄﾈｲﾊﾞｰ");
            PropertyClasses.Translator.AddTypeTranslation(enumDispQualityName, 0, "Original", "ｵﾘｼﾞﾅﾙ");

            string enumDataMtrxSizesName = "PropertyClasses.EnumDataMatrixSizesProxy";
            // Only AutoSelect, value 0, gets a distinct text; every size after it passes the size
            // name ss as both name and text.
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 0, "AutoSelect", "自動選択");
            string ss;
            // Values 1 to 24 are the square sizes in ascending order, from SQ_10x10 to SQ_144x144.
            // Because ss is reassigned before each call, a missed assignment would repeat the
            // previous name under a new value.
            ss = "SQ_10x10";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 1, ss, ss);
            ss = "SQ_12x12"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 2, ss, ss);
            ss = "SQ_14x14"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 3, ss, ss);
            ss = "SQ_16x16"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 4, ss, ss);
            ss = "SQ_18x18"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 5, ss, ss);
            ss = "SQ_20x20";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 6, ss, ss);
            ss = "SQ_22x22"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 7, ss, ss);
            ss = "SQ_24x24"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 8, ss, ss);
            ss = "SQ_26x26"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 9, ss, ss);
            ss = "SQ_32x32"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 10, ss, ss);
            ss = "SQ_36x36"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 11, ss, ss);
            ss = "SQ_40x40"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 12, ss, ss);
            ss = "SQ_44x44";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 13, ss, ss);
            ss = "SQ_48x48";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 14, ss, ss);
            ss = "SQ_52x52"; 
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 15, ss, ss);
            ss = "SQ_64x64";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 16, ss, ss);
            ss = "SQ_72x72";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 17, ss, ss);
            ss = "SQ_80x80";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 18, ss, ss);
            ss = "SQ_88x88";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 19, ss, ss);
            ss = "SQ_96x96";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 20, ss, ss);
            ss = "SQ_104x104";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 21, ss, ss);
            ss = "SQ_120x120";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 22, ss, ss);
            ss = "SQ_132x132";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 23, ss, ss);
            ss = "SQ_144x144";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 24, ss, ss);
            // The rectangular RC_ sizes take values 25 to 30, straight after SQ_144x144 at 24.
            ss = "RC_8x18";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 25, ss, ss);
            ss = "RC_8x32";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 26, ss, ss);
            ss = "RC_12x26";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 27, ss, ss);
            ss = "RC_12x36";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 28, ss, ss);
            ss = "RC_16x36";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 29, ss, ss);
            ss = "RC_16x48";
            PropertyClasses.Translator.AddTypeTranslation(enumDataMtrxSizesName, 30, ss, ss);

            string enumQRCodeSizesName = "PropertyClasses.EnumQRCodeSizesProxy";
            // QR sizes follow the DataMatrix pattern: AutoSelect at 0 has its own text, and the
            // rest repeat their name as text.
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 0, "AutoSelect", "自動選択");
            // Value n pairs with QR_Versn and a side of 17 + 4n modules: 1 gives 21x21, 10 gives
            // 57x57 and 40 gives 177x177, the last entry.
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 1, "QR_Vers1_21x21", "QR_Vers1_21x21");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 2, "QR_Vers2_25x25", "QR_Vers2_25x25");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 3, "QR_Vers3_29x29", "QR_Vers3_29x29");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 4, "QR_Vers4_33x33", "QR_Vers4_33x33");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 5, "QR_Vers5_37x37", "QR_Vers5_37x37");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 6, "QR_Vers6_41x41", "QR_Vers6_41x41");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 7, "QR_Vers7_45x45", "QR_Vers7_45x45");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 8, "QR_Vers8_49x49", "QR_Vers8_49x49");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 9, "QR_Vers9_53x53", "QR_Vers9_53x53");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 10, "QR_Vers10_57x57", "QR_Vers10_57x57");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 11, "QR_Vers11_61x61", "QR_Vers11_61x61");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 12, "QR_Vers12_65x65", "QR_Vers12_65x65");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 13, "QR_Vers13_69x69", "QR_Vers13_69x69");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 14, "QR_Vers14_73x73", "QR_Vers14_73x73");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 15, "QR_Vers15_77x77", "QR_Vers15_77x77");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 16, "QR_Vers16_81x81", "QR_Vers16_81x81");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 17, "QR_Vers17_85x85", "QR_Vers17_85x85");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 18, "QR_Vers18_89x89", "QR_Vers18_89x89");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 19, "QR_Vers19_93x93", "QR_Vers19_93x93");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 20, "QR_Vers20_97x97", "QR_Vers20_97x97");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 21, "QR_Vers21_101x101", "QR_Vers21_101x101");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 22, "QR_Vers22_105x105", "QR_Vers22_105x105");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 23, "QR_Vers23_109x109", "QR_Vers23_109x109");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 24, "QR_Vers24_113x113", "QR_Vers24_113x113");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 25, "QR_Vers25_117x117", "QR_Vers25_117x117");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 26, "QR_Vers26_121x121", "QR_Vers26_121x121");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 27, "QR_Vers27_125x125", "QR_Vers27_125x125");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 28, "QR_Vers28_129x129", "QR_Vers28_129x129");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 29, "QR_Vers29_133x133", "QR_Vers29_133x133");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 30, "QR_Vers30_137x137", "QR_Vers30_137x137");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 31, "QR_Vers31_141x141", "QR_Vers31_141x141");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 32, "QR_Vers32_145x145", "QR_Vers32_145x145");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 33, "QR_Vers33_149x149", "QR_Vers33_149x149");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 34, "QR_Vers34_153x153", "QR_Vers34_153x153");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 35, "QR_Vers35_157x157", "QR_Vers35_157x157");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 36, "QR_Vers36_161x161", "QR_Vers36_161x161");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 37, "QR_Vers37_165x165", "QR_Vers37_165x165");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 38, "QR_Vers38_169x169", "QR_Vers38_169x169");
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 39, "QR_Vers39_173x173", "QR_Vers39_173x173");
            // This is the final entry; the if block and the method end here, so a call made after
            // the flag is set reaches none of these lines.
            PropertyClasses.Translator.AddTypeTranslation(enumQRCodeSizesName, 40, "QR_Vers40_177x177", "QR_Vers40_177x177");
         } // if (!TranslationSetted)
      } // SetTranslationJapanese
    }
}
