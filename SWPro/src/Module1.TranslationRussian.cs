/*
 * Registers Russian display text with PropertyClasses.Translator once per application session,
 * guarded by a static flag. The first part pairs English property names, help sentences, object
 * type names and command captions with Russian strings through the two-argument AddTranslation.
 * The second part registers text for single values of enum and proxy types through
 * AddTypeTranslation. Each of those calls is keyed by a type-name string plus an integer or enum
 * value, and uses either a three-argument form (value and text) or a four-argument form (value,
 * English member name, Russian text). Nothing is kept here except the flag; the registered text
 * lives inside Translator, so the Russian strings are only available from it after
 * SetTranslationRussian has run.
 */
using System;
using PropertyClasses;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Design;






internal partial class Module1
{
    #region Языковая поддержка

    #region Начальная установка перевода - устанавливается только раз за сеанс приложения
    /// <summary>
    /// Static flag shared by every caller in the process. It starts false, becomes true on the
    /// first call to SetTranslationRussian and is never reset here. Calling the method again
    /// therefore neither repeats nor reloads any of the registrations below.
    /// </summary>
    static bool WasTranslationRussianSet;
    /// <summary>
    /// Если инициализация еще не проведена - проводит ее
    /// </summary>
    static internal void SetTranslationRussian()
    {
        // Every call after the first skips the whole body, so callers need not track whether the
        // registrations were already made; the cost of a repeat call is this one check.
        if (!WasTranslationRussianSet)
        {
            // The flag is raised before the first registration rather than after the last. The
            // body is therefore entered at most once, even if a registration inside it throws; any
            // later call returns at the check above without retrying.
            WasTranslationRussianSet = true;
            // Two-argument form: the first string is the English key, passed exactly as written
            // including spaces, letter case and punctuation, and the second is the Russian text
            // registered for it. Keys are plain literals, so a label changed elsewhere gets its
            // Russian text only if its key here is changed to match character for character.
            PropertyClasses.Translator.AddTranslation("Actual Object Width", "Фактическая ширина объекта");

            PropertyClasses.Translator.AddTranslation("Actual Object Height", "Фактическая высота объекта");

            // Object size and rectangle size have separate keys, with width and height registered
            // on their own, so there are four independent entries; changing the Russian for one
            // leaves the other three untouched.
            PropertyClasses.Translator.AddTranslation("Actual Rectangle Height", "Фактическая высота прямоугольника");

            PropertyClasses.Translator.AddTranslation("Actual Rectangle Width", "Фактическая ширина прямоугольника");

            // Alignment gets one key per axis plus the bare "Alignment" key below; each is its own
            // entry, so all of them need updating if the wording of the axis labels changes.
            PropertyClasses.Translator.AddTranslation("Align X", "Выравнивание по X");

            PropertyClasses.Translator.AddTranslation("Align Y", "Выравнивание по Y");

            // "Position Lock On Center" and the joined LockOnCenter key registered near the end
            // are separate entries with different Russian texts.
            PropertyClasses.Translator.AddTranslation("Position Lock On Center", "Размещение закреплено на центре");

            PropertyClasses.Translator.AddTranslation("Alignment", "Выравнивание");

            // The generic "Angle" key is registered next to several longer angle descriptions;
            // each longer sentence is a separate key and does not fall back to this one within
            // this method.
            PropertyClasses.Translator.AddTranslation("Angle", "Угол");

            PropertyClasses.Translator.AddTranslation("Angle between crossing lines", "Угол между пересекающимися линиями");

            // Both the spaced key "Angle By Rotation" and the joined key "AngleByRotation" are
            // registered, and the joined key gets joined Russian text. The same spaced/joined
            // pairing recurs for the array, fill, font, mirror, path and serial-direction keys
            // below.
            PropertyClasses.Translator.AddTranslation("Angle By Rotation", "Угол поворота");

            PropertyClasses.Translator.AddTranslation("AngleByRotation", "Уголповорота");

            // The joined ArrayX/ArrayY keys here and the spaced "Array X ..." keys that follow are
            // separate entries with their own Russian strings, so editing the wording of one form
            // does not change the other.
            PropertyClasses.Translator.AddTranslation("ArrayXDimension", "Размер масива по X");

            PropertyClasses.Translator.AddTranslation("ArrayXOffset", "Смещение масива по X");

            PropertyClasses.Translator.AddTranslation("ArrayYDimension", "Размер масива по Y");

            PropertyClasses.Translator.AddTranslation("ArrayYOffset", "Смещение масива по Y");

            // The spaced array keys repeat the four joined ones; the Russian for "Array X
            // Dimension" differs from the text for ArrayXDimension, because each entry carries its
            // own string.
            PropertyClasses.Translator.AddTranslation("Array X Dimension", "Измерение по X");

            PropertyClasses.Translator.AddTranslation("Array X Offset", "Смещение массива по X");

            PropertyClasses.Translator.AddTranslation("Array Y Dimension", "Размер массива по Y");

            PropertyClasses.Translator.AddTranslation("Array Y Offset", "Смещение массива по Y");

            // Four joined AutoDate keys cover the enable switch, format, offset and position. The
            // longer AutoDate sentences further down, such as "Enable AutoDate Option" and "Select
            // AutoDate Format", are registered as keys of their own.
            PropertyClasses.Translator.AddTranslation("AutoDateEnable", "Включить автодату");

            PropertyClasses.Translator.AddTranslation("AutoDateFormat", "Формат автодаты");

            PropertyClasses.Translator.AddTranslation("AutoDateOffset", "Смещение автодаты");

            PropertyClasses.Translator.AddTranslation("AutoDatePosition", "Размещение автодаты");

            // An underscore inside a key, as in Barcode_Type here and File_Name below, is part of
            // the key; File_Name keeps the underscore in its Russian text as well.
            PropertyClasses.Translator.AddTranslation("Barcode_Type", "Тип штрих-кода");

            PropertyClasses.Translator.AddTranslation("Brightness", "Яркость");

            // Help-sentence keys such as this one contain the whole text, including the double
            // space after the colon and the TRUE or FALSE wording. The Russian text keeps the same
            // layout, so the shown sentence has the same shape in both languages.
            PropertyClasses.Translator.AddTranslation("Bold:  TRUE or FALSE", "Жирный:  Истина или Ложь");

            // "Character width" and the joined CharWidth key map to the same Russian text: two
            // keys, one result.
            PropertyClasses.Translator.AddTranslation("Character width", "Ширина символов");

            // CharSpace and "Distance between characters" describe the same setting under
            // different keys, and each is registered separately.
            PropertyClasses.Translator.AddTranslation("CharSpace", "Интервал между символами");

            PropertyClasses.Translator.AddTranslation("CharWidth", "Ширина символов");

            PropertyClasses.Translator.AddTranslation("CheckDigit", "Контрольная цифра");

            // Clockwise and counterclockwise angle descriptions each get their own key; the
            // direction word is part of the key, so "Clockwise Angle of Line" and
            // "Counterclockwise Lines Angle" never share an entry.
            PropertyClasses.Translator.AddTranslation("Clockwise Angle of Line", "Угол линии по часовой стрелке");

            PropertyClasses.Translator.AddTranslation("Clockwise angle of rectangle", "Угол прямоугольника по часовой стрелке");

            PropertyClasses.Translator.AddTranslation("CodeFormat", "Формат кода");

            PropertyClasses.Translator.AddTranslation("ColumnNumber", "Номер колонки");

            // CornerRadius is the short label; the help sentence "Set radius for rounded
            // rectangles" further down is a separate key for the same property.
            PropertyClasses.Translator.AddTranslation("CornerRadius", "Радиус закругления");

            PropertyClasses.Translator.AddTranslation("Contrast", "Контраст");

            // The Russian argument repeats the English key, so this entry leaves the text in
            // English. The same holds for CustomAutoDate, Fieldname and "Auto Z Lift" below.
            PropertyClasses.Translator.AddTranslation("Counter clockwise angle of the object", "Counter clockwise angle of the object");

            // The three counterclockwise angle keys (ending, lines, starting) and the
            // counterclockwise text-rotation key are four distinct entries.
            PropertyClasses.Translator.AddTranslation("Counterclockwise Ending Angle", "Конечный угол против часовой стрелки");

            PropertyClasses.Translator.AddTranslation("Counterclockwise Lines Angle", "Угол линий против часовой стрелки");

            PropertyClasses.Translator.AddTranslation("Counterclockwise Starting Angle", "Начальный угол против часовой стрелки");

            PropertyClasses.Translator.AddTranslation("Counterclockwise text rotation angle", "Угол поворота текста против часовой стрелки");

            // "Cross Angle" and the joined FillCrossAngle key registered further down have
            // different Russian texts, since each entry carries its own string.
            PropertyClasses.Translator.AddTranslation("Cross Angle", "Угол сетки");

            // Identity entry: the key and the registered text are the same English word.
            PropertyClasses.Translator.AddTranslation("CustomAutoDate", "CustomAutoDate");

            // DatabaseField here and "The field name of the database" further down are two keys,
            // the short label and its help sentence.
            PropertyClasses.Translator.AddTranslation("DatabaseField", "Поле базы данных");

            PropertyClasses.Translator.AddTranslation("Display image quality", "Показать качество изображения");

            PropertyClasses.Translator.AddTranslation("Distance between characters", "Расстояние  между символами");

            // The Russian texts for both "Distance between ..." keys contain a double space after
            // the first word; it is kept as written.
            PropertyClasses.Translator.AddTranslation("Distance between lines", "Расстояние  между линиями");

            PropertyClasses.Translator.AddTranslation("Enable AutoDate Option", "Включить свойства автодаты");

            // "Enable Serialization" is a separate key from SerialNumEnable further down, and the
            // two are given different Russian texts.
            PropertyClasses.Translator.AddTranslation("Enable Serialization", "Включить пошаговую настройку");

            PropertyClasses.Translator.AddTranslation("ErrorCorection", "Исправление ошибки");

            // The underscore in File_Name is repeated in the Russian text, so the displayed label
            // keeps the underscore.
            PropertyClasses.Translator.AddTranslation("File_Name", "Имя_файла");

            // Identity entry: Fieldname is registered with itself as the text.
            PropertyClasses.Translator.AddTranslation("Fieldname", "Fieldname");

            // The fill keys come in joined forms (FillCrossAngle, FillDistance, FillLineAngle,
            // FillLineWidth, FillStyle) and spaced forms ("Filling Line Width", "Filling Lines
            // Distance"). FillDistance and "Filling Lines Distance" carry different Russian
            // spellings of the same phrase.
            PropertyClasses.Translator.AddTranslation("FillCrossAngle", "Заполнение наклонной сеткой");

            PropertyClasses.Translator.AddTranslation("FillDistance", "Расстояние  между линиями заливки");

            PropertyClasses.Translator.AddTranslation("Filling Line Width", "Толщина линий заливки");

            PropertyClasses.Translator.AddTranslation("Filling Lines Distance", "Растояние между линиями заливки");

            // The filling-style key lists the allowed values inside the key. The Russian text
            // gives the same list in the same order: None, Solid, Line, Cross become Нет,
            // Сплошная, Линия, Сетка, matching the EnumFillStylesProxy value names registered
            // further down.
            PropertyClasses.Translator.AddTranslation("Filling Style: None,Solid,Line,Cross", "Стиль заливки: Нет,Сплошная,Линия,Сетка");

            PropertyClasses.Translator.AddTranslation("FillLineAngle", "Угол линий заливки");

            PropertyClasses.Translator.AddTranslation("FillLineWidth", "Толщина линий заливки");

            PropertyClasses.Translator.AddTranslation("FillStyle", "Стиль заливки");

            // Only the label is registered here; the values of the first-pulse-suppression type
            // are registered further down under FirstPulseSuppressionMLangType.
            PropertyClasses.Translator.AddTranslation("First Pulse Suppression Type", "Тип подавления первого импульса");

            // FixAspectRatio is the short label; "Keep the aspect ratio of the image" further down
            // is its own key for the help sentence.
            PropertyClasses.Translator.AddTranslation("FixAspectRatio", "Настройка соотношения геометрических размеров");

            PropertyClasses.Translator.AddTranslation("Flatness", "Плоскость");

            // "Font Style" and the joined FontStyle key map to the same Russian text.
            PropertyClasses.Translator.AddTranslation("Font Style", "Стиль шрифта");

            // The joined font keys (FontBold, FontHeight, FontItalic, FontName, FontStrikeOut,
            // FontStyle, FontUnderline) are the short labels. The "Bold:  TRUE or FALSE" style
            // sentences are the matching help texts under separate keys.
            PropertyClasses.Translator.AddTranslation("FontBold", "Жирный шрифт");

            PropertyClasses.Translator.AddTranslation("FontHeight", "Высота шрифта");

            PropertyClasses.Translator.AddTranslation("FontItalic", "Курсивный шрифт");

            PropertyClasses.Translator.AddTranslation("FontName", "Имя шрифта");

            PropertyClasses.Translator.AddTranslation("FontStrikeOut", "Перечеркнутый шрифт");

            PropertyClasses.Translator.AddTranslation("FontStyle", "Стиль шрифта");

            PropertyClasses.Translator.AddTranslation("FontUnderline", "Шрифт с подчеркивание");

            // From here the keys are full help sentences starting with "Get or Set". Each is
            // registered separately even when two differ by a single character, as the two
            // smallest-module sentences below do ("bar code" versus "barcode").
            PropertyClasses.Translator.AddTranslation("Get and Set Check Digit", "Получить или установить контрольную цыфру");

            // This entry is followed by an extra blank line only; it has no bearing on the
            // registrations.
            PropertyClasses.Translator.AddTranslation("Get or Set the Distance between text and bar code", "Получить или установить растояние между текстом и штрих-кодом");


            PropertyClasses.Translator.AddTranslation("Get or Set the One Dimensional Barcode type", "Получить или установить одноразмерный штрих-код");

            PropertyClasses.Translator.AddTranslation("Get or Set the quiet zone width", "Получить или установить толщину пустой зоны");

            // This sentence and the next one differ only in "bar code" versus "barcode"; both keys
            // are registered, and only the second Russian text ends with a full stop.
            PropertyClasses.Translator.AddTranslation("Get or Set the width of bar code smallest module(element).", "Получить или установить ширину найменьшего модуля (элемента) штрих-кода");

            PropertyClasses.Translator.AddTranslation("Get or Set the width of barcode smallest module(element).", "Получить или установить ширину найменьшего модуля (элемента) штрих-кода.");

            // The PDF417 column-width sentence ends with a full stop inside the key, so the key
            // must keep that full stop to stay the same string.
            PropertyClasses.Translator.AddTranslation("Get or Set the width of PDF417 column.", "Получить или установить колонки PDF417.");

            // "Get text" and "Height" are registered back to back with no blank line between them;
            // spacing in this file does not affect the registrations.
            PropertyClasses.Translator.AddTranslation("Get text", "Получить текст");
            PropertyClasses.Translator.AddTranslation("Height", "Высота");

            PropertyClasses.Translator.AddTranslation("Horizontal", "Горизонтально");

            // Invert is a bare one-word key, so it is registered as that exact string.
            PropertyClasses.Translator.AddTranslation("Invert", "Инвертированый");

            // The italic sentence follows the same "TRUE or FALSE" layout as the bold one; the
            // Russian keeps the double space after the colon.
            PropertyClasses.Translator.AddTranslation("Italic:  TRUE or FALSE", "Курсив:  ИСТИНА или ЛОЖЬ");

            // "Keep the aspect ratio of the image" is the help text paired with the FixAspectRatio
            // label registered earlier.
            PropertyClasses.Translator.AddTranslation("Keep the aspect ratio of the image", "Закрепить соотношение геометрических размеров изображения");

            PropertyClasses.Translator.AddTranslation("Length", "Длина");

            // "Location of the file" and File_Name are separate keys for the file entry.
            PropertyClasses.Translator.AddTranslation("Location of the file", "Размещение файла");

            // "Line Length" and the bare "Length" key are separate entries; "Length" on its own is
            // registered just above.
            PropertyClasses.Translator.AddTranslation("Line Length", "Длина линии");

            PropertyClasses.Translator.AddTranslation("Linearity error value", "Линейность значения ошибки");

            // LineSpace and "Distance between lines" are two keys with different Russian texts.
            PropertyClasses.Translator.AddTranslation("LineSpace", "Интервал между линиями");

            // The comma inside the key "Make human readable, print text" is part of the string.
            PropertyClasses.Translator.AddTranslation("Make human readable, print text", "Сделать читаемым печатаемый текст");

            PropertyClasses.Translator.AddTranslation("Marking Type", "Тип выделения");

            // The measuring sentence is a long help text and is registered as one key; any change
            // in wording elsewhere needs the same change here.
            PropertyClasses.Translator.AddTranslation("Measuring from the lowest point to highest point", "Измерение от найнизшей точки до найвысшей точки");

            // The mirror keys differ in case: "Mirror horizontally" has a lower-case h and "Mirror
            // Vertically" a capital V. Together with the joined MirrorHorizontal and
            // MirrorVertical keys, four keys share two Russian texts.
            PropertyClasses.Translator.AddTranslation("Mirror horizontally", "Горизонтальное отражение");

            PropertyClasses.Translator.AddTranslation("Mirror Vertically", "Вертикальное отражение");

            PropertyClasses.Translator.AddTranslation("MirrorHorizontal", "Горизонтальное отражение");

            PropertyClasses.Translator.AddTranslation("MirrorVertical", "Вертикальное отражение");

            // Mode is a bare one-word key; "Set or Get Maxi Code Mode" further down is a separate
            // help key.
            PropertyClasses.Translator.AddTranslation("Mode", "Способ");

            // ModuleWidth and ModuleWidthReduction are distinct keys; the longer one is not
            // matched through the shorter.
            PropertyClasses.Translator.AddTranslation("ModuleWidth", "Ширина модуля");

            PropertyClasses.Translator.AddTranslation("ModuleWidthReduction", "Уменьшение ширины модуля");

            // The multiline-alignment key lists Left, Center, Right, and the Russian gives the
            // same three values in the same order.
            PropertyClasses.Translator.AddTranslation("Multiline Alignment: Left, Center, Right", "Многострочное выравнивание: Влево, По центру, Вправо");

            // The offset-in-days sentence is the help text paired with the AutoDateOffset label
            // registered earlier.
            PropertyClasses.Translator.AddTranslation("Offset By The Number Of Days", "Компенсация количеством дней");

            // OutlineType and OutLineWidth differ in the case of the letter L; each key is written
            // exactly as given.
            PropertyClasses.Translator.AddTranslation("OutlineType", "Тип границы");

            PropertyClasses.Translator.AddTranslation("OutLineWidth", "Толщина границы");

            PropertyClasses.Translator.AddTranslation("Passes", "Пропуски");

            // "Path Type" and PathType both map to the same Russian text.
            PropertyClasses.Translator.AddTranslation("Path Type", "Тип пути");

            PropertyClasses.Translator.AddTranslation("PathType", "Тип пути");

            // PDF417_Truncated keeps its prefix and underscore in the Russian text.
            PropertyClasses.Translator.AddTranslation("PDF417_Truncated", "PDF417_Усеченный");

            PropertyClasses.Translator.AddTranslation("PlaceText", "Место текста");

            // Position X, Y and Z are three keys; "Auto Z Lift" right after them is an identity
            // entry that stays in English.
            PropertyClasses.Translator.AddTranslation("Position X", "Размещение по X");

            PropertyClasses.Translator.AddTranslation("Position Y", "Размещение по Y");

            PropertyClasses.Translator.AddTranslation("Position Z", "Размещение по Z");

            PropertyClasses.Translator.AddTranslation("Auto Z Lift", "Auto Z Lift");

            // The parentheses and percent sign are part of the key "Power (%)" and are repeated in
            // the Russian text.
            PropertyClasses.Translator.AddTranslation("Power (%)", "Мощность (%)");

            PropertyClasses.Translator.AddTranslation("Preamble", "Преамбула");

            // PreviewQuality is the label; "Display image quality" earlier is its separate help
            // key.
            PropertyClasses.Translator.AddTranslation("PreviewQuality", "Качество просмотра");

            // The "property CharSpace", "property OutLineWidth" and "property ShowAxes" keys start
            // with a lower-case "property" and a space. They are distinct from the bare CharSpace,
            // OutLineWidth and ShowAxes keys, which have their own entries.
            PropertyClasses.Translator.AddTranslation("property CharSpace", "Свойства межсимвольного интервала");

            PropertyClasses.Translator.AddTranslation("property OutLineWidth", "Свойства ширины границы");

            PropertyClasses.Translator.AddTranslation("property ShowAxes", "Свойства показа осей");

            // Pulses, "Pulse Frequency" and "Q Switch Frequency" are three separate keys.
            PropertyClasses.Translator.AddTranslation("Pulses", "Импульсы");

            PropertyClasses.Translator.AddTranslation("Pulse Frequency", "импульса частоты");

            PropertyClasses.Translator.AddTranslation("Q Switch Frequency", "Q Частота переключений");

            // The QR_ keys keep their prefix and underscore in the Russian text, and the QRCode_
            // keys follow the same pattern.
            PropertyClasses.Translator.AddTranslation("QR_CodeAppIndicator", "QR_AppIndicator кода");

            PropertyClasses.Translator.AddTranslation("QR_CodeFormat", "QR_Формат кода");

            PropertyClasses.Translator.AddTranslation("QR_CodeMask", "QR_Маска кода");

            PropertyClasses.Translator.AddTranslation("QRCode_ErrorCorrectionLevel", "QR_Уровень исправления ошибки кода");

            PropertyClasses.Translator.AddTranslation("QRCode_Size", "QR размер кода");

            // QuietZoneWidth is the label; "Get or Set the quiet zone width" earlier is its help
            // key.
            PropertyClasses.Translator.AddTranslation("QuietZoneWidth", "Ширина пустой зоны");

            PropertyClasses.Translator.AddTranslation("Rectangular", "Прямоугольный");

            // RowsHeight and RowsNumber are the PDF417 row labels; the matching help sentences are
            // the "Set or Get PDF417 ..." keys further down.
            PropertyClasses.Translator.AddTranslation("RowsHeight", "Высота строк");

            PropertyClasses.Translator.AddTranslation("RowsNumber", "Номер строки");

            // The AutoDate help sentences here pair with the joined AutoDateFormat and
            // AutoDatePosition labels registered earlier.
            PropertyClasses.Translator.AddTranslation("Select AutoDate Format", "Выбрать формат автодаты");

            PropertyClasses.Translator.AddTranslation("Select AutoDate Position, when uses with Serial Number", "Выбрать размещение автодаты, когда используется серийный номер");

            // This sentence is the help text for the SerialNumberType label registered a few
            // entries below.
            PropertyClasses.Translator.AddTranslation("Select from Numerical or Alphanumeric Serial Number", "Выбрать между цифровым и алфавитно цифровым серийным номером");

            // The outline-type sentence lists No Outline, Solid, Dash and Dots; the value names
            // themselves are registered under EnumOutlineStylesProxy further down.
            PropertyClasses.Translator.AddTranslation("Select one of types:No Outline,Solid,Dash,Dots etc.", "Выбрать один из типов:Без границы,Сплошная,Штрих,Пунктирs т.д.");

            // "Serial Direction" and SerialDirection map to the same Russian text; the Across and
            // Down values are registered under EnumSerialDirectionProxy.
            PropertyClasses.Translator.AddTranslation("Serial Direction", "Серийное направление");

            // "Serial Number Increment" and the joined SerNumIncrement key map to the same Russian
            // text.
            PropertyClasses.Translator.AddTranslation("Serial Number Increment", "Увеличение серийного номера");

            PropertyClasses.Translator.AddTranslation("SerialDirection", "Серийное направление");

            PropertyClasses.Translator.AddTranslation("SerialNumberType", "Тип серийного номера");

            // The SerialNum and SerNum keys use two different prefixes; each is written exactly as
            // given.
            PropertyClasses.Translator.AddTranslation("SerialNumEnable", "Включить серийный номер");

            PropertyClasses.Translator.AddTranslation("SerialNumPrefix", "Префикс серийного номера");

            PropertyClasses.Translator.AddTranslation("SerNumDecimalPlaces", "Десятичные разряды серийного номера");

            PropertyClasses.Translator.AddTranslation("SerNumIncrement", "Увеличение серийного номера");

            PropertyClasses.Translator.AddTranslation("SerNumStart", "Начало серийного номера");

            PropertyClasses.Translator.AddTranslation("SerNumSuffix", "Суффикс серийного номера");

            // Servo and Stepper are separate one-word keys; Stepper is registered further down
            // among the S keys.
            PropertyClasses.Translator.AddTranslation("Servo", "Сервопривод");

            // The DataMatrix help sentences here pair with the value lists for
            // EnumDataMatrixCodeFormatProxy and EnumDataMatrixSizesProxy further down.
            PropertyClasses.Translator.AddTranslation("Set Data Matrix Code Format", "Установить формат кода матрицы данных");

            PropertyClasses.Translator.AddTranslation("Set DataMatrix Shape to the Rectangular", "Установить прямоугольную форму матрицы данных");

            // These help keys read "Set Get" with no "or" between the words, and must be kept that
            // way to stay the same strings.
            PropertyClasses.Translator.AddTranslation("Set Get Number of Decimal Places", "Установить полученное число десятичных разрядов");

            PropertyClasses.Translator.AddTranslation("Set Get Serial Number Suffix", "Установить полученный суффикс серийного номера");

            PropertyClasses.Translator.AddTranslation("Set Get Serial Starting Number", "Установить полученый начальный серийный номер");

            // The Maxi code help sentences here pair with the Mode, Preamble, UnderCut and Year
            // labels registered elsewhere in this list.
            PropertyClasses.Translator.AddTranslation("Set or Get Maxi Code Mode", "Установить или получить тип Maxi кода");

            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Error Corection Level", "Установить или получить PDF417 Error Corection Level");

            // The numeric ranges and the -1 auto-select value in these PDF417 help texts are
            // copied unchanged into the Russian, so both languages show the same limits: columns 1
            // to 30, rows 3 to 90, and -1 for automatic choice. These are only text; nothing here
            // checks a value against them.
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 numbers of column [1..30], or -1 for AutoSelect", "Установить или получить PDF417 число колонок [1..30], или -1 для Автовыбора");

            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Rows Counts [3..90], Put -1 to AutoSelect", "Установить или получить PDF417 число строк  [3..90], ввести -1 для Автовыбора");

            // RowsHeight is the short label for this help sentence.
            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 rows height", "Установить или получить высоту строк PDF417");

            PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Truncated Mode", "Установить или получить Усеченный способ PDF417");

            // The QR help sentences pair with the QR_ labels registered earlier and with the QR
            // size values at the end of this method.
            PropertyClasses.Translator.AddTranslation("Set or Get QR Code Format", "Установить или получить QR формат кода");

            PropertyClasses.Translator.AddTranslation("Set or Get QR Code Mask", "Установить или получить QR маску кода");

            PropertyClasses.Translator.AddTranslation("Set or Get QRCode Error Correction Level", "Установить или получить QR Уровень исправления ошибки кода");

            PropertyClasses.Translator.AddTranslation("Set or Get QRCode Version (Size)", "Установить или получить QR версию кода (размер)");

            PropertyClasses.Translator.AddTranslation("Set or Get Size of DataMatrix", "Установить или получить размер матрицы данных");

            // The Maxi preamble help text refers to the Year property. The Year help sentence
            // below states that it applies only when Preamble is TRUE, and the Russian text
            // carries the same condition.
            PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code Preamble. If True, the value contained in the property Year will be inserted", "Установить или получить  преамбулу кода Maxi. Если Истина, значение, входящее в свойства года, будет вставленно");

            // The range [0..100] in the UnderCut help text is repeated unchanged in the Russian.
            PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code UnderCut [0..100]", "Установить или получить код Maxi при сокращении [0..100]");

            // The double exclamation mark ends the key and is repeated in the Russian text.
            PropertyClasses.Translator.AddTranslation("Set or Get the QR Code Application Indicator [2 digits or 1 char]. Only in connection with Industry Format!!", "Установить или получить индикатор приложения QR кода [2 цифры или 1 символ]. Только в связи с промышленным форматом!!");

            PropertyClasses.Translator.AddTranslation("Set or Get the year last two digits. It works only when the Preamble property is set to TRUE.", "Установить или получить год в двух последних цифрах. Это работает только когда в свойствах преамбулы установленно ИСТИНА.");

            // This help text pairs with PlaceText and with the Above and Below values of
            // EnumTxtPlacementProxy further down.
            PropertyClasses.Translator.AddTranslation("Set print text above or below the bar code", "Установить печатаемый текст выше или ниже штрих-кода");

            PropertyClasses.Translator.AddTranslation("Set radius for rounded rectangles", "Установить радиус округления прямоугольника");

            PropertyClasses.Translator.AddTranslation("Set the brightness of the image", "Установить яркость изображения");

            PropertyClasses.Translator.AddTranslation("Set the contrast of the image", "Установить контраст изображения");

            // "countour" and "counture" are spelled as they stand in these keys and have to stay
            // so to remain the same strings.
            PropertyClasses.Translator.AddTranslation("Set width of object's countour", "Установить толщину контура объекта");

            PropertyClasses.Translator.AddTranslation("Set width of rectangle's counture", "Установить толщину контура прямоугольника");

            // This key uses a slash, "Set/Get"; it is a different pattern from the "Set Get" keys
            // above.
            PropertyClasses.Translator.AddTranslation("Set/Get Serial Number Prefix", "Установить/получить префикс серийного номера");

            // The shape-style key lists Ellipse, Arc, Segment and Pie, matching the four
            // EnumShapeStyleProxy values registered further down.
            PropertyClasses.Translator.AddTranslation("Shape Style: Ellipse,Arc,Segment,Pie", "Стиль фигуры: Эллипс, Духа, Сегмент, Сектор");

            // ShapeEndAngle and ShapeStartAngle are the shape angle labels; StartAngle on its own
            // is a separate key below.
            PropertyClasses.Translator.AddTranslation("ShapeEndAngle", "Конечный угол фигуры");

            PropertyClasses.Translator.AddTranslation("ShapeStartAngle", "Начальный угол фигуры");

            PropertyClasses.Translator.AddTranslation("ShapeStyle", "Стиль фигуры");

            // ShowAxes here and "property ShowAxes" earlier are separate keys.
            PropertyClasses.Translator.AddTranslation("ShowAxes", "Показать оси");

            PropertyClasses.Translator.AddTranslation("ShowText", "Показать текст");

            PropertyClasses.Translator.AddTranslation("Size", "Размер");

            PropertyClasses.Translator.AddTranslation("Speed", "Скорость");

            PropertyClasses.Translator.AddTranslation("Speed Units", "Единицы скорости");

            PropertyClasses.Translator.AddTranslation("StartAngle", "Начальный угол");

            PropertyClasses.Translator.AddTranslation("Starting angle of the text", "Начальный угол текста");

            // "Step Size" is a spaced key, registered just before the one-word Stepper key.
            PropertyClasses.Translator.AddTranslation("Step Size", "Размер шага");

            PropertyClasses.Translator.AddTranslation("Stepper", "Шаговый");

            PropertyClasses.Translator.AddTranslation("StrikeOut:  TRUE or FALSE", "Зачеркивание:  ИСТИНА или ЛОЖЬ");

            PropertyClasses.Translator.AddTranslation("Text data to encode", "Текстовые данные для кодировки");

            // The "0 means no outline" rule is part of the help text and is repeated in the
            // Russian; the zero value itself is handled wherever the outline width is used.
            PropertyClasses.Translator.AddTranslation("Text Outline width. 0 means no outline", "Толщина границы текста. 0 означает, что нету границы");

            // TextData and "Text data to encode" are the label and help text for the same
            // property.
            PropertyClasses.Translator.AddTranslation("TextData", "Данные текста");

            PropertyClasses.Translator.AddTranslation("TextDirection", "Направление текста");

            // TextDistance pairs with "Get or Set the Distance between text and bar code" earlier.
            PropertyClasses.Translator.AddTranslation("TextDistance", "Расстояние к тексту");

            PropertyClasses.Translator.AddTranslation("TextOutline", "Граница текста");

            // The full stop at the end of this key is part of it.
            PropertyClasses.Translator.AddTranslation("The amount of fill per module.", "Величина заполнения на модуль.");

            PropertyClasses.Translator.AddTranslation("The direction of the text is drawn", "Направление текста нарисовано");

            // "The field name of the database" is the help text for DatabaseField.
            PropertyClasses.Translator.AddTranslation("The field name of the database", "Название поля базы данных");

            PropertyClasses.Translator.AddTranslation("The Name of the Font", "Название шрифта");

            PropertyClasses.Translator.AddTranslation("The height of the image", "Высота изображения");

            PropertyClasses.Translator.AddTranslation("The width of the image", "Ширина изображения");

            // The two barcode-total sentences differ: the height one has "of the BarCode" and the
            // width one "of BarCode"; each is written exactly as given.
            PropertyClasses.Translator.AddTranslation("Total Height of the BarCode", "Общая высота штрих-кода");

            PropertyClasses.Translator.AddTranslation("Total Width of BarCode", "Общая ширина штрих-кода");

            // UnderCut is the label for the Maxi code help text with the [0..100] range.
            PropertyClasses.Translator.AddTranslation("UnderCut", "Сокращение");

            PropertyClasses.Translator.AddTranslation("Underline:  TRUE or FALSE", "Подчеркивание:  ИСТИНА или ЛОЖЬ");

            // Width and Height are generic single-word keys, registered once each.
            PropertyClasses.Translator.AddTranslation("Width", "Ширина");

            // Vertical pairs with Horizontal registered earlier.
            PropertyClasses.Translator.AddTranslation("Vertical", "Вертикально");

            PropertyClasses.Translator.AddTranslation("Year", "Год");

            // Marking Set is a caption rather than a property label, registered with the same
            // two-argument call.
            PropertyClasses.Translator.AddTranslation("Marking Set", "Установки выделения");

            // Object type names (Line, Rectangle, Ellipse, LinearText, EllipticText, Barcode,
            // DataMatrix, Maxicode, QRCode, Image) are registered with the same call as property
            // labels, with no category argument. A key such as Rectangle therefore gets this
            // Russian text wherever that exact string is looked up.
            PropertyClasses.Translator.AddTranslation("Line", "Линия");

            PropertyClasses.Translator.AddTranslation("Rectangle", "Прямоугольник");

            PropertyClasses.Translator.AddTranslation("Ellipse", "Эллипс");

            PropertyClasses.Translator.AddTranslation("LinearText", "Линейный текст");

            PropertyClasses.Translator.AddTranslation("EllipticText", "Текст поэлипсу");

            PropertyClasses.Translator.AddTranslation("Barcode", "Штрих-код");

            PropertyClasses.Translator.AddTranslation("DataMatrix", "Матрица данных");

            PropertyClasses.Translator.AddTranslation("Maxicode", "Maxi-код");

            PropertyClasses.Translator.AddTranslation("QRCode", "QR-код");

            PropertyClasses.Translator.AddTranslation("Image", "Изображение");

            // Linear is a bare key separate from LinearText above.
            PropertyClasses.Translator.AddTranslation("Linear", "Линейны");

            // Captions for commands: marking-system selection, zoom modes, and the group headings
            // Positioning, Marking Properties and Element Properties.
            PropertyClasses.Translator.AddTranslation("Select Marking System", "Выбрать систему выделения");

            PropertyClasses.Translator.AddTranslation("Show All Objects", "Показать все объекты");

            PropertyClasses.Translator.AddTranslation("Fit to Selection", "Растянуть до размеров выделенного");

            PropertyClasses.Translator.AddTranslation("Fit to Page", "Растянуть до размеров страницы");

            PropertyClasses.Translator.AddTranslation("No Zoom", "Не масштабировать");

            PropertyClasses.Translator.AddTranslation("Positioning", "Размещение");

            PropertyClasses.Translator.AddTranslation("Marking Properties", "Свойства выделения");

            PropertyClasses.Translator.AddTranslation("Element Properties", "Свойства элемента");

            // LockOnCenter is the last two-argument entry; from here on, registrations are per
            // type and value.
            PropertyClasses.Translator.AddTranslation("LockOnCenter", "Закрепление на центре");

            //MarkingMLangType
            string lTypeName = (MarkingMLangType.Contour).GetType().ToString();
            // The type-name string comes from an enum value through GetType().ToString(), which
            // gives the full name of the enum type, so this block stays in step if that type is
            // renamed or moved. MarkingMLangType values use the three-argument form; the text
            // passed is each member's own English name, so these six modes show in English.
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.Contour, "Contour");
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.FastRaster, "FastRaster");
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.Raster, "Raster");
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.Vector, "Vector");
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.VerticalFastRaster, "VerticalFastRaster");
            // Six modes are registered for this type; a member added to MarkingMLangType gets no
            // text here until a matching call is added.
            PropertyClasses.Translator.AddTypeTranslation(lTypeName, MarkingMLangType.VerticalRaster, "VerticalRaster");

            //FirstPulseSuppressionMLangType
            PropertyClasses.Translator.AddTypeTranslation((FPS.FirstPulseSuppressionMLangType.AllPulses).GetType().ToString(), FPS.FirstPulseSuppressionMLangType.AllPulses, "AllPulses");
            // The type name is computed again from AllPulses on each of these calls; it is the
            // same string each time, so FirstPulses and Off are filed under the same type as
            // AllPulses. All three keep their English names as text.
            PropertyClasses.Translator.AddTypeTranslation((FPS.FirstPulseSuppressionMLangType.AllPulses).GetType().ToString(), FPS.FirstPulseSuppressionMLangType.FirstPulses, "FirstPulses");
            PropertyClasses.Translator.AddTypeTranslation((FPS.FirstPulseSuppressionMLangType.AllPulses).GetType().ToString(), FPS.FirstPulseSuppressionMLangType.Off, "Off");

            // SpeedUnitsMLang
            PropertyClasses.Translator.AddTypeTranslation((SpeedUnitsMLang.PercentOfMaxSpeed).GetType().ToString(), SpeedUnitsMLang.PercentOfMaxSpeed, "Максимальная скорость в %");

            // HorizontalAlignmentMLang
            String lHATypeName = (HA.HorizontalAlignmentMLang.Center).GetType().ToString();
            // HorizontalAlignmentMLang values get Russian text through the three-argument form,
            // with the type name taken from its Center member. The single SpeedUnitsMLang entry
            // just above registers only PercentOfMaxSpeed.
            PropertyClasses.Translator.AddTypeTranslation(lHATypeName, HA.HorizontalAlignmentMLang.Center, "По центру");
            PropertyClasses.Translator.AddTypeTranslation(lHATypeName, HA.HorizontalAlignmentMLang.Left, "Влево");
            PropertyClasses.Translator.AddTypeTranslation(lHATypeName, HA.HorizontalAlignmentMLang.Right, "Вправо");

            // VerticalAlignmentMLang
            String lVATypeName = (VA.VerticalAlignmentMLang.Middle).GetType().ToString();
            // VerticalAlignmentMLang works like the horizontal block, taking its type name from
            // the Middle member and registering Middle, Top and Bottom.
            PropertyClasses.Translator.AddTypeTranslation(lVATypeName, VA.VerticalAlignmentMLang.Middle, "По середине");
            PropertyClasses.Translator.AddTypeTranslation(lVATypeName, VA.VerticalAlignmentMLang.Top, "Вверх");
            PropertyClasses.Translator.AddTypeTranslation(lVATypeName, VA.VerticalAlignmentMLang.Bottom, "Внизу");

            // Bool
            String lBoolTypeName = typeof(bool).ToString();
            // For bool, the type name comes from typeof(bool), giving System.Boolean, and the
            // values are passed as the integers 0 and 1 rather than as false and true.
            PropertyClasses.Translator.AddTypeTranslation(lBoolTypeName, 0, "ИСТИНА");
            PropertyClasses.Translator.AddTypeTranslation(lBoolTypeName, 1, "ЛОЖЬ");

            //EnumBoolProxy
            String lEnumBoolTypeName = "PropertyClasses.EnumBoolProxy";
            // From here on, the proxy type names are string literals in the PropertyClasses
            // namespace rather than GetType() results. Each literal takes the place of a full type
            // name, so a misspelling or a renamed proxy class is not caught by the compiler. The
            // four-argument form takes the integer value, the English member name and the Russian
            // text; for example, value 1 with True shows as ИСТИНА.
            PropertyClasses.Translator.AddTypeTranslation(lEnumBoolTypeName, 1, "True", "ИСТИНА");
            PropertyClasses.Translator.AddTypeTranslation(lEnumBoolTypeName, 0, "False", "ЛОЖЬ");

            //EnumFillingStylesProxy
            String lEnumFillStylesProxyTypeName = "PropertyClasses.EnumFillStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(lEnumFillStylesProxyTypeName, 3, "Cross", "Сетка");
            PropertyClasses.Translator.AddTypeTranslation(lEnumFillStylesProxyTypeName, 2, "Line", "Линия");
            PropertyClasses.Translator.AddTypeTranslation(lEnumFillStylesProxyTypeName, 0, "NoFilling", "Без заливки");
            PropertyClasses.Translator.AddTypeTranslation(lEnumFillStylesProxyTypeName, 1, "Solid", "Сплошная");

            //EnumOutlineStylesProxy
            String EnumOutlineStylesProxyTypeName = "PropertyClasses.EnumOutlineStylesProxy";
            // Outline styles run from 0 (NoOutline) to 5 (DashDotDot), listed out of numeric
            // order; each line pairs one value with one name.
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 2, "Dash", "Штрих");
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 4, "DashDot", "Штрих-пунктир");
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 5, "DashDotDot", "Двойной штрих-пунктир");
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 3, "Dots", "Пунктир");
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 0, "NoOutline", "Нет границы");
            PropertyClasses.Translator.AddTypeTranslation(EnumOutlineStylesProxyTypeName, 1, "SolidLine", "Сплошная линия");

            //EnumAxesStylesProxy
            String EnumAxesStylesProxyTypeName = "PropertyClasses.EnumAxesStylesProxy";
            // Axes styles use values 0 to 3: FullAxes, PartialAxes, NoAxesFull and NoAxesPartial.
            PropertyClasses.Translator.AddTypeTranslation(EnumAxesStylesProxyTypeName, 0, "FullAxes", "Полный доступ");
            PropertyClasses.Translator.AddTypeTranslation(EnumAxesStylesProxyTypeName, 1, "PartialAxes", "Частичный доступ");
            PropertyClasses.Translator.AddTypeTranslation(EnumAxesStylesProxyTypeName, 2, "NoAxesFull", "Нет полного доступа");
            PropertyClasses.Translator.AddTypeTranslation(EnumAxesStylesProxyTypeName, 3, "NoAxesPartial", "Нет частичного доступа");

            //EnumTxtFontStylesProxy
            String lTxtFontStylesProxyTypeName = "PropertyClasses.EnumTxtFontStylesProxy";
            // The two text-font styles are 0 for TrueType and 1 for SingleStroke.
            PropertyClasses.Translator.AddTypeTranslation(lTxtFontStylesProxyTypeName, 1, "SingleStroke", "Единичная строка");
            PropertyClasses.Translator.AddTypeTranslation(lTxtFontStylesProxyTypeName, 0, "TrueType", "Истинный тип");

            //EnumSerNumDigits
            String SerNumDigitslTypeName = "PropertyClasses.EnumSerNumDigitsProxy";
            // EnumSerNumDigitsProxy covers 0 to 10, with each integer equal to the count spelled
            // out in its English name; for example, 3 with Three shows as Три.
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 0, "None", "Нет");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 1, "One", "Один");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 2, "Two", "Два");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 3, "Three", "Три");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 4, "Four", "Четыре");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 5, "Five", "Пять");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 6, "Six", "Шесть");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 7, "Seven", "Семь");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 8, "Eight", "Восемь");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 9, "Nine", "Девять");
            PropertyClasses.Translator.AddTypeTranslation(SerNumDigitslTypeName, 10, "Ten", "Десять");

            //EnumSerNumTypes
            String EnumSerNumTypesProxyTypeName = "PropertyClasses.EnumSerNumTypesProxy";
            // The serial-number types are 0 for Numerical and 1 for Alphanumeric, matching the
            // choice described in the "Select from Numerical or Alphanumeric" help text.
            PropertyClasses.Translator.AddTypeTranslation(EnumSerNumTypesProxyTypeName, 1, "Alphanumeric", "Алфавитно-цифровой");
            PropertyClasses.Translator.AddTypeTranslation(EnumSerNumTypesProxyTypeName, 0, "Numerical", "Цифровой");

            //EnumSerialDirection
            String EnumSerialDirectionTypeName = "PropertyClasses.EnumSerialDirectionProxy";
            // The serial directions are 0 for Across and 1 for Down.
            PropertyClasses.Translator.AddTypeTranslation(EnumSerialDirectionTypeName, 0, "Across", "Через");
            PropertyClasses.Translator.AddTypeTranslation(EnumSerialDirectionTypeName, 1, "Down", "Вниз");

            //EnumAutoDateProxy
            String EnumAutoDateProxyTypeName = "PropertyClasses.EnumAutoDateProxy";
            // The AutoDate placement values are 258 to 261 rather than small indices from zero,
            // and are passed as given. In value order: BeforePrefix 258, After_Prefix 259,
            // BeforeSuffix 260, After_Suffix 261. The English names mix underscore and joined
            // spellings, and each has to stay as written.
            PropertyClasses.Translator.AddTypeTranslation(EnumAutoDateProxyTypeName, 259, "After_Prefix", "После_префикса");
            PropertyClasses.Translator.AddTypeTranslation(EnumAutoDateProxyTypeName, 261, "After_Suffix", "После_суфикса");
            PropertyClasses.Translator.AddTypeTranslation(EnumAutoDateProxyTypeName, 258, "BeforePrefix", "Перед префиксом");
            PropertyClasses.Translator.AddTypeTranslation(EnumAutoDateProxyTypeName, 260, "BeforeSuffix", "Перед суфиксом");

            //EnumDataType
            String EnumDataTypeStypeName = "PropertyClasses.EnumDataTypeProxy";
            // Data types are 0 DefaultText, 1 Serialization and 2 DatabaseType.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataTypeStypeName, 2, "DatabaseType", "Тип базы данных");
            PropertyClasses.Translator.AddTypeTranslation(EnumDataTypeStypeName, 0, "DefaultText", "По умолчаниюText");
            PropertyClasses.Translator.AddTypeTranslation(EnumDataTypeStypeName, 1, "Serialization", "По частям");

            //EnumTxtDirectionProxy
            String EnumTxtDirectionProxyTypeName = "PropertyClasses.EnumTxtDirectionProxy";
            // Text directions are 0 Clockwise and 1 CounterClockwise.
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtDirectionProxyTypeName, 0, "Clockwise", "За часовой стрелкой");
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtDirectionProxyTypeName, 1, "CounterClockwise", "Против часовой стрелки");

            //EnumTxtPlacementProxy
            String EnumTxtPlacementProxyTypeName = "PropertyClasses.EnumTxtPlacementProxy";
            // Text placement is 0 Below and 1 Above, the two choices named in the "Set print text
            // above or below the bar code" help text.
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtPlacementProxyTypeName, 1, "Above", "Сверху");
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtPlacementProxyTypeName, 0, "Below", "Снизу");

            //EnumPdf417ErrorCorectionProxy
            String EnumPdf417ErrorCorectionProxyTypeName = "PropertyClasses.EnumPdf417ErrorCorectionProxy";
            // PDF417 error-correction values run from -1 for Default through 1 to 8, with each
            // Level_n at value n; value 0 follows separately.
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, -1, "Default", "По умолчанию");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 1, "Level_1", "Уровень_1");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 2, "Level_2", "Уровень_2");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 3, "Level_3", "Уровень_3");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 4, "Level_4", "Уровень_4");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 5, "Level_5", "Уровень_5");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 6, "Level_6", "Уровень_6");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 7, "Level_7", "Уровень_7");
            PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 8, "Level_8", "Уровень_8"); 
			// Value 0 passes one local string as both the name and the text, so No_ErrorCorection
			// appears untranslated.
			String old_lang_name = "No_ErrorCorection"; 
			PropertyClasses.Translator.AddTypeTranslation(EnumPdf417ErrorCorectionProxyTypeName, 0, old_lang_name, old_lang_name);

            //EnumRotateAngleProxy
            String EnumRotateAngleProxyTypeName = "PropertyClasses.EnumRotateAngleProxy";
            // Rotation values are the angles themselves, 0, 90, 180 and 270, not indices 0 to 3.
            // Only RotateNone gets Russian text; the other three pass one local string as both
            // name and text, so they display as Rotate90, Rotate180 and Rotate270.
            PropertyClasses.Translator.AddTypeTranslation(EnumRotateAngleProxyTypeName, 0, "RotateNone", "Без вращения");
			String angle90 = "Rotate90";
            PropertyClasses.Translator.AddTypeTranslation(EnumRotateAngleProxyTypeName, 90, angle90, angle90);
			String angle180 = "Rotate180";
            PropertyClasses.Translator.AddTypeTranslation(EnumRotateAngleProxyTypeName, 180, angle180, angle180);
			String angle270 = "Rotate270";
            PropertyClasses.Translator.AddTypeTranslation(EnumRotateAngleProxyTypeName, 270, angle270, angle270);

            //EnumTxtAlignmentProxy
            String EnumTxtAlignmentProxyTypeName = "PropertyClasses.EnumTxtAlignmentProxy";
            // Text alignment is 0 Left, 1 Center, 2 Right, registered with Center first.
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtAlignmentProxyTypeName, 1, "Center", "По центру");
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtAlignmentProxyTypeName, 0, "Left", "В лево");
            PropertyClasses.Translator.AddTypeTranslation(EnumTxtAlignmentProxyTypeName, 2, "Right", "В право");

            //EnumDataMatrixCodeFormatProxy
            String EnumDataMatrixCodeFormatProxyTypeName = "PropertyClasses.EnumDataMatrixCodeFormatProxy";
            // DataMatrix code formats are 0 Default, 1 UCC_EAN, 2 Industry, 3 Macro05 and 4
            // Macro06. Only Default and Industry get Russian text; the other three pass a local
            // string as both arguments and stay in English.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixCodeFormatProxyTypeName, 0, "Default", "По умолчанию");
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixCodeFormatProxyTypeName, 2, "Industry", "Промышленный");
			String macro05 = "Macro05";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixCodeFormatProxyTypeName, 3, macro05, macro05);
			String macro06 = "Macro06";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixCodeFormatProxyTypeName, 4, macro06, macro06);
			String UCC_EAN = "UCC_EAN";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixCodeFormatProxyTypeName, 1, UCC_EAN, UCC_EAN);

            //EnumShapeStyle
            String ShapeStypeName = "PropertyClasses.EnumShapeStyleProxy";
            // Every English name here ends in an underscore, and so does each Russian text; for
            // example, value 1, Arc_, shows as Дуга_.
            PropertyClasses.Translator.AddTypeTranslation(ShapeStypeName, 1, "Arc_", "Дуга_");
            PropertyClasses.Translator.AddTypeTranslation(ShapeStypeName, 0, "Ellipse_", "Элипс_");
            PropertyClasses.Translator.AddTypeTranslation(ShapeStypeName, 3, "Pie_", "Сектор_");
            PropertyClasses.Translator.AddTypeTranslation(ShapeStypeName, 2, "Segment_", "Сегмент_");

            //EnumDisplayQualityProxy
            String EnumDisplayQualityProxyTypeName = "PropertyClasses.EnumDisplayQualityProxy";
            // Display quality values are 0 Original, 1 Bicubic and 2 NearestNeighbor, each with
            // Russian text.
            PropertyClasses.Translator.AddTypeTranslation(EnumDisplayQualityProxyTypeName, 1, "Bicubic", "Бикубический");
            PropertyClasses.Translator.AddTypeTranslation(EnumDisplayQualityProxyTypeName, 2, "NearestNeighbor", "Ближайший сосед");
            PropertyClasses.Translator.AddTypeTranslation(EnumDisplayQualityProxyTypeName, 0, "Original", "Первоначальный");

            //EnumDataMatrixSizes
            String EnumDataMatrixSizesTypeName = "PropertyClasses.EnumDataMatrixSizesProxy";
            // DataMatrix sizes: 0 is AutoSelect with Russian text, 1 to 24 are the square SQ_
            // sizes in increasing order, and 25 to 30 are the rectangular RC_ sizes. Every size
            // passes one local string as both the name and the text, so size names show unchanged.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 0, "AutoSelect", "Автовыбор");
            // The value is a position in this list, not something computed from the size. The
            // squares grow by 2 up to 26x26 (values 1 to 9), then by 4 from 32x32 to 52x52 (values
            // 10 to 15), by 8 from 64x64 to 104x104, and by 12 from 120x120 to 144x144; for
            // example, value 10 is SQ_32x32.
            String SQ10x10 = "SQ_10x10";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 1, SQ10x10, SQ10x10);
            String sq12x12 = "SQ_12x12";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 2, sq12x12, sq12x12);
            String sq14x14 = "SQ_14x14";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 3, sq14x14, sq14x14);
            String sq16x16 = "SQ_16x16";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 4, sq16x16, sq16x16);
            String sq18x18 = "SQ_18x18";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 5, sq18x18, sq18x18);
            String sq20x20 = "SQ_20x20";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 6, sq20x20, sq20x20);
            String sq22x22 = "SQ_22x22";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 7, sq22x22, sq22x22);
            String sq24x24 = "SQ_24x24";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 8, sq24x24, sq24x24);
            String sq26x26 = "SQ_26x26";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 9, sq26x26, sq26x26);
            String sq32x32 = "SQ_32x32";
            // SQ_32x32 at value 10 follows SQ_26x26 at value 9; there is no entry between them, so
            // the integers stay consecutive while the sizes jump.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 10, sq32x32, sq32x32);
            String sq36x36 = "SQ_36x36";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 11, sq36x36, sq36x36);
            String sq40x40 = "SQ_40x40";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 12, sq40x40, sq40x40);
            String sq44x44 = "SQ_44x44";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 13, sq44x44, sq44x44);
            String sq48x48 = "SQ_48x48";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 14, sq48x48, sq48x48);
            String sq52x52 = "SQ_52x52";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 15, sq52x52, sq52x52);
            String sq64x64 = "SQ_64x64";
            // SQ_64x64 at value 16 begins the steps of 8, after SQ_52x52 at value 15.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 16, sq64x64, sq64x64);
            String sq72x72 = "SQ_72x72";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 17, sq72x72, sq72x72);
            String sq80x80 = "SQ_80x80";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 18, sq80x80, sq80x80);
            String sq88x88 = "SQ_88x88";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 19, sq88x88, sq88x88);
            String sq96x96 = "SQ_96x96";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 20, sq96x96, sq96x96);
            String SQ104x104 = "SQ_104x104";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 21, SQ104x104, SQ104x104);
            String SQ120x120 = "SQ_120x120";
            // SQ_120x120 at value 22 begins the steps of 12, ending with SQ_144x144 at value 24.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 22, SQ120x120, SQ120x120);
            String sq132x132 = "SQ_132x132";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 23, sq132x132, sq132x132);
            String SQ144x144 = "SQ_144x144";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 24, SQ144x144, SQ144x144);
            // The rectangular RC_ sizes occupy 25 to 30, directly after the last square size at
            // 24, starting with RC_8x18 and ending with RC_16x48.
            String RC8x18 = "RC_8x18";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 25, RC8x18, RC8x18);
            String RC8x32 = "RC_8x32";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 26, RC8x32, RC8x32);
            String RC12x26 = "RC_12x26";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 27, RC12x26, RC12x26);
            String RC12x36 = "RC_12x36";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 28, RC12x36, RC12x36);
            String RC16x36 = "RC_16x36";
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 29, RC16x36, RC16x36);
            String RC16x48 = "RC_16x48";
            // RC_16x48 at value 30 is the last DataMatrix size registered.
            PropertyClasses.Translator.AddTypeTranslation(EnumDataMatrixSizesTypeName, 30, RC16x48, RC16x48);

            //EnumQRCodeSizesProxy
            String EnumQRCodeSizesProxyTypeName = "PropertyClasses.EnumQRCodeSizesProxy";
			String autoselect = "Автовыбор";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 0, autoselect, autoselect);
			// QR version n sits at value n, and its name carries the side length from the QR
			// standard, 17 + 4n modules: version 1 gives 21x21, version 10 gives 17 + 40 = 57, and
			// version 40 gives 177x177. As with the DataMatrix sizes, one local string is passed
			// as both name and text.
			String ver1 = "QR_Vers1_21x21";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 1, ver1, ver1);
			String ver2 = "QR_Vers2_25x25";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 2, ver2, ver2);
			String ver3 = "QR_Vers3_29x29";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 3, ver3, ver3);
			String ver4 = "QR_Vers4_33x33";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 4, ver4, ver4);
			String ver5 = "QR_Vers5_37x37";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 5, ver5, ver5);
			String ver6 = "QR_Vers6_41x41";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 6, ver6, ver6);
			String ver7 = "QR_Vers7_45x45";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 7, ver7, ver7);
			String ver8 = "QR_Vers8_49x49";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 8, ver8, ver8);
			String ver9 = "QR_Vers9_53x53";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 9, ver9, ver9);
			String ver10 = "QR_Vers10_57x57";
            // Version 10 at value 10 is 57x57, matching 17 + 4 × 10.
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 10, ver10, ver10);
			String ver11 = "QR_Vers11_61x61";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 11, ver11, ver11);
			String ver12 = "QR_Vers12_65x65";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 12, ver12, ver12);
			String ver13 = "QR_Vers13_69x69";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 13, ver13, ver13);
			String ver14 = "QR_Vers14_73x73";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 14, ver14, ver14);
			String ver15 = "QR_Vers15_77x77";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 15, ver15, ver15);
			String ver16 = "QR_Vers16_81x81";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 16, ver16, ver16);
			String ver17 = "QR_Vers17_85x85";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 17, ver17, ver17);
			String ver18 = "QR_Vers18_89x89";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 18, ver18, ver18);
			String ver19 = "QR_Vers19_93x93";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 19, ver19, ver19);
			String ver20 = "QR_Vers20_97x97";
            // Version 20 at value 20 is 97x97, matching 17 + 4 × 20.
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 20, ver20, ver20);
			String ver21 = "QR_Vers21_101x101";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 21, ver21, ver21);
			String ver22 = "QR_Vers22_105x105";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 22, ver22, ver22);
			String ver23 = "QR_Vers23_109x109";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 23, ver23, ver23);
			String ver24 = "QR_Vers24_113x113";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 24, ver24, ver24);
			String ver25 = "QR_Vers25_117x117";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 25, ver25, ver25);
			String ver26 = "QR_Vers26_121x121";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 26, ver26, ver26);
			String ver27 = "QR_Vers27_125x125";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 27, ver27, ver27);
			String ver28 = "QR_Vers28_129x129";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 28, ver28, ver28);
			String ver29 = "QR_Vers29_133x133";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 29, ver29, ver29);
			String ver30 = "QR_Vers30_137x137";
            // Version 30 at value 30 is 137x137, matching 17 + 4 × 30.
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 30, ver30, ver30);
			String ver31 = "QR_Vers31_141x141";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 31, ver31, ver31);
			String ver32 = "QR_Vers32_145x145";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 32, ver32, ver32);
			String ver33 = "QR_Vers33_149x149";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 33, ver33, ver33);
			String ver34 = "QR_Vers34_153x153";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 34, ver34, ver34);
			String ver35 = "QR_Vers35_157x157";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 35, ver35, ver35);
			String ver36 = "QR_Vers36_161x161";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 36, ver36, ver36);
			String ver37 = "QR_Vers37_165x165";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 37, ver37, ver37);
			String ver38 = "QR_Vers38_169x169";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 38, ver38, ver38);
			String ver39 = "QR_Vers39_173x173";
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 39, ver39, ver39);
			String ver40 = "QR_Vers40_177x177";
            // This is the last registration of the method. Version 40 is the largest QR version,
            // so the values run from 0 to 40 with no gaps, and 17 + 4 × 40 gives the 177x177 in
            // the name.
            PropertyClasses.Translator.AddTypeTranslation(EnumQRCodeSizesProxyTypeName, 40,ver40, ver40);
        }
    }
    #endregion

    #endregion
}
