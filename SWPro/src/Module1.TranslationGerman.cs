/*
 * Loads German display texts into PropertyClasses.Translator for property names, property
 * descriptions, object kinds and view commands, and for the values of enum-like types. A static
 * flag means only the first call does the work. That call first registers every row of a
 * two-column English-to-German table. It then registers German labels for enum values, each keyed
 * by a type name plus a value. Enums used directly in code are keyed by typeof(...).ToString(),
 * while the proxy types are keyed by literal strings. Several value ranges are built in loops, so
 * their numbers come from loop counters or array positions.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Static, so one flag is shared by every caller in the process. It is false until the first
    /// call of SetTranslationGerman and true from then on; nothing in this method sets it back to
    /// false.
    /// </summary>
    private static bool WasTranslationGermanSet;
    /// <summary>
    /// Registers all German texts in one pass. It takes no arguments, so the set of texts is fixed
    /// here. After the first call, each further call costs only the flag check below.
    /// </summary>
    internal static void SetTranslationGerman()
    {
        // A second or later call skips the whole body, so this method adds each text and type
        // translation at most once.
        if (!WasTranslationGermanSet)
        {
            // The flag is raised before any registration starts. Any call that reaches the check
            // after this point returns without adding anything, even one made while the
            // registrations below are still running.
            WasTranslationGermanSet = true;

            // Each row holds an English key in column 0 and its German text in column 1. Many
            // properties appear twice, once spaced and once joined or as a description, such as
            // "Angle By Rotation" and "AngleByRotation". Several keys share one German text: both
            // of those map to "Winkeldrehung". Rows are registered in the order written.
            string[,] propertyTexts =
            {
                { "Actual Object Width", "Derzeitige Objektbreite" },
                { "Actual Object Height", "Derzeitige Objekthöhe" },
                { "Actual Rectangle Height", "Derzeitige Rechteckshöhe" },
                { "Actual Rectangle Width", "Derzeitige Rechtecksbreite" },
                { "Align X", "Koordinate X" },
                { "Align Y", "Koordinate Y" },
                { "Position Lock On Center", "Postition Lock On Center" },
                { "Alignment", "Ausrichtung" },
                { "Angle", "Winkel" },
                { "Angle between crossing lines", "Winkel zwischen den Linien" },
                { "Angle By Rotation", "Winkeldrehung" },
                { "AngleByRotation", "Winkeldrehung" },
                { "ArrayXDimension", "Vielfache der Achse X" },
                { "ArrayXOffset", "Verschiebung in Achse X um" },
                { "ArrayYDimension", "Vielfache der Achse Y" },
                { "ArrayYOffset", "Verschiebung in Achse Y um" },
                { "Array X Dimension", "Wert, der sagt, wieviel mal das Objekt in der Achse X wiederholt wird, d.h. rechts vom Original" },
                { "Array X Offset", "Wert, der sagt, in welcher Entfernung das Objekt in der Achse X wiederholt wird, d.h. rechts vom Original" },
                { "Array Y Dimension", "Wert, der sagt, wieviel mal das Objekt in der Achse Y wiederholt wird, d.h. unter dem Original" },
                { "Array Y Offset", "Wert, der sagt, in welcher Entfernung das Objekt in der Achse Y wiederholt wird, d.h. unter dem Original" },
                { "AutoDateEnable", "Einschaltung AutoDaten" },
                { "AutoDateFormat", "Art der AutoDaten" },
                { "AutoDateOffset", "Zwischenraum AutoDaten" },
                { "AutoDatePosition", "Position der AutoDaten" },
                { "Barcode_Type", "Strichcodetyp" },
                { "Brightness", "Helligkeit" },
                { "Bold:  TRUE or FALSE", "Fett Ja oder Nein" },
                { "Character width", "Zeichenbreite" },
                { "CharSpace", "Zeichenzwischenraum" },
                { "CharWidth", "Zeichenbreite" },
                { "CheckDigit", "Kontrollziffer" },
                { "Clockwise Angle of Line", "Drehung der Linie im Uhrzeigersinn um ... Grad" },
                { "Clockwise angle of rectangle", "Winkel der Rechtecksdrehung" },
                { "CodeFormat", "Codeformat" },
                { "ColumnNumber", "Kolumnennummer" },
                { "CornerRadius", "Eckenradius" },
                { "Contrast", "Kontrast" },
                { "Counter clockwise angle of the object", "Gegen Uhrzeigersinn" },
                { "Counterclockwise Ending Angle", "Gegen Uhrzeigersinn Geschlossener Winkel" },
                { "Counterclockwise Lines Angle", "Linienwinkel gegen Uhrzeigersinn" },
                { "Counterclockwise Starting Angle", "Winkelanfang gegen Uhrzeigersinn" },
                { "Counterclockwise text rotation angle", "Winkeldrehung des Textes gegen Uhrzeigersinn" },
                { "Cross Angle", "Winkelschnittpunkt" },
                { "CustomAutoDate", "CustomAutoDate" },
                { "DatabaseField", "Basisdatenraum" },
                { "Display image quality", "Information, die dem Anwender sagt, in welcher Qualitat das derzeit gezeigte Bild in der Zeichenflache markiert ist" },
                { "Distance between characters", "Zeichenzwischenraum" },
                { "Distance between lines", "Linienzwischenraum" },
                { "Enable AutoDate Option", "Einschalten der AutoDaten-Option" },
                { "Enable Serialization", "Einschalten der Nummerierung" },
                { "ErrorCorection", "Fehlerkorrektur" },
                { "File_Name", "Information, die dem Anwender den Zugangsweg zum Abbild, seinen Namen und die Formatierung mitteilt" },
                { "Fieldname", "Fieldname" },
                { "FillCrossAngle", "Ausfüllungswinkel des Gitters" },
                { "FillDistance", "Entfernung zwischen den ausgefüllten Linien" },
                { "Filling Line Width", "Breite der ausgefüllten Linien" },
                { "Filling Lines Distance", "Entfernung zwischen den ausgefüllten Linien" },
                { "Filling Style: None,Solid,Line,Cross", "ohne, voll, liniert, kariert" },
                { "FillLineAngle", "Winkel der ausgefüllten Linie" },
                { "FillLineWidth", "Breite der ausgefüllten Linien" },
                { "FillStyle", "Ausfüllungsart" },
                { "First Pulse Suppression Type", "Art der Typs des ersten Impulses" },
                { "FixAspectRatio", "Proportionierung" },
                { "Flatness", "Ebenheit" },
                { "Font Style", "Schriftart" },
                { "FontBold", "Fett" },
                { "FontHeight", "Schrifthöhe" },
                { "FontItalic", "Kursiv" },
                { "FontName", "Schriftname" },
                { "FontStrikeOut", "Gesperrte Schrift" },
                { "FontStyle", "Schriftart" },
                { "FontUnderline", "Unterstrichene Schrift" },
                { "Get and Set Check Digit", "Erhalten und Einsetzen der Kontrollziffer" },
                { "Get or Set the Distance between text and bar code", "Erhalten oder Einsetzen der Entfernung zwischen Text und Strichcode" },
                { "Get or Set the One Dimensional Barcode type", "Erhalten oder Einsetzen des ausgewählten Strichcodetyps" },
                { "Get or Set the quiet zone width", "Erhalten oder Einsetzen der Breite der Ruhezone" },
                { "Get or Set the width of bar code smallest module(element).", "Erhalten oder Einsetzen der Breite des kleinsten Moduls im Strichcode" },
                { "Get or Set the width of barcode smallest module(element).", "Erhalten oder Einsetzen der Breite des kleinsten Moduls im Strichcode" },
                { "Get or Set the width of PDF417 column.", "Erhalten oder Einsetzen der Breite der Kolumne PDF 417" },
                { "Get text", "Text erhalten" },
                { "Height", "Höhe" },
                { "Horizontal", "Horizontal" },
                { "Invert", "Negativ" },
                { "Italic:  TRUE or FALSE", "Kursiv: Ja oder Nein" },
                { "Keep the aspect ratio of the image", "Bewahren der Proportionen des ausgewählten Bildes" },
                { "Length", "Länge" },
                { "Location of the file", "Information, die dem Anwender den Zugangsweg zum Abbild, seinen Namen und die Formatierung mitteilt" },
                { "Line Length", "Linienlänge" },
                { "Linearity error value", "Linearitäts-Fehlerwert" },
                { "LineSpace", "Linienzwischenraum" },
                { "Make human readable, print text", "Für Menschen lesbar machen, Text drucken" },
                { "Marking Type", "Zeichnungsart" },
                { "Measuring from the lowest point to highest point", "Messung vom tiefsten zum höchsten Punkt" },
                { "Mirror horizontally", "Horizontaler Spiegel" },
                { "Mirror Vertically", "Vertikaler Spiegel" },
                { "MirrorHorizontal", "Horizontaler Spiegel" },
                { "MirrorVertical", "Vertikaler Spiegel" },
                { "Mode", "Modus" },
                { "ModuleWidth", "Modulbreite" },
                { "ModuleWidthReduction", "Verringerung der Modulbreite" },
                { "Multiline Alignment: Left, Center, Right", " Multiline Alignment: Linksbündig, Zentriert, Rechtsbündig" },
                { "Offset By The Number Of Days", "Zwischenraum durch Daten" },
                { "OutlineType", "Umrißtyp" },
                { "OutLineWidth", "Außenrandbreite" },
                { "Passes", "Übergang" },
                { "Path Type", "Spurtyp" },
                { "PathType", "Spurtyp" },
                { "PDF417_Truncated", "PDF417_Truncated" },
                { "PlaceText", "Textplatz" },
                { "Position X", "Position X" },
                { "Position Y", "Position Y" },
                { "Position Z", "Position Z" },
                { "Auto Z Lift", "Auto Z Lift" },
                { "Power (%)", "An(%)" },
                { "Preamble", "Einleitung" },
                { "PreviewQuality", "Qualitat der Ansicht" },
                { "property CharSpace", "Eigenschaft des Zeichenabstands" },
                { "property OutLineWidth", "Eigenschaft der Außenbreite" },
                { "property ShowAxes", "Eigenschaft der gezeigten Achsen" },
                { "Pulses", "Ausschlag" },
                { "Pulse Frequency", "Puls Frequenz" },
                { "Q Switch Frequency", "Q-Switch Häufigkeit der Impulswiederholung" },
                { "QR_CodeAppIndicator", "QR-Code AppIndikator" },
                { "QR_CodeFormat", "QR-Codeformat" },
                { "QR_CodeMask", "QR-Codemaske" },
                { "QRCode_ErrorCorrectionLevel", "QR-Fehlerkorrektur Ebene 1" },
                { "QRCode_Size", "QR-Codegröße" },
                { "QuietZoneWidth", "Breite der Ruhezone" },
                { "Rectangular", "Rechteckig" },
                { "RowsHeight", "Reihenbreite" },
                { "RowsNumber", "Reihennummer" },
                { "Select AutoDate Format", "Markierung des AutoDaten-Formats" },
                { "Select AutoDate Position, when uses with Serial Number", "Auswahl AutoDaten-Position, für den Gebrauch von Seriennummern" },
                { "Select from Numerical or Alphanumeric Serial Number", "Auswahl von Zahlen- oder Buchstabenseriennummern" },
                { "Select one of types:No Outline,Solid,Dash,Dots etc.", "Typauswahl: ohne Umriß, voll, gestrichelt, gepunktet" },
                { "Serial Direction", "Vorwahlnummer" },
                { "Serial Number Increment", "Zuwachszahl" },
                { "SerialDirection", "Vorwahlnummer" },
                { "SerialNumberType", "Seriennummerntyp" },
                { "SerialNumEnable", "Beifügen der Seriennummer" },
                { "SerialNumPrefix", "Seriennummernvorsatz" },
                { "SerNumDecimalPlaces", "Beifügen des Seriennummernvorsatzes" },
                { "SerNumIncrement", "Zuwachszahl" },
                { "SerNumStart", "Anfangszahl" },
                { "SerNumSuffix", "Seriennummernnachsatz" },
                { "Servo", "Servo" },
                { "Set Data Matrix Code Format", "Datensatz des Matrix-Code-Formats" },
                { "Set DataMatrix Shape to the Rectangular", "Datensatz der Datenmatrix in rechteckiger Form" },
                { "Set Get Number of Decimal Places", "Datensatz der Dezimalzahl" },
                { "Set Get Serial Number Suffix", "Datensatz des Seriennummernnachsatzes" },
                { "Set Get Serial Starting Number", "Datensatz der Anfangszahl" },
                { "Set or Get Maxi Code Mode", "Datensatz des Maxi-Code-Typs" },
                { "Set or Get PDF417 Error Corection Level", "Datensatz PDF 417 Fehlerkorrektur Ebene 1" },
                { "Set or Get PDF417 numbers of column [1..30], or -1 for AutoSelect", "Datensatz PDF 417 der Kolumnenzahl [1..30] oder -1 für automatische Auswahl" },
                { "Set or Get PDF417 Rows Counts [3..90], Put -1 to AutoSelect", "Datensatz PDF 417 der Reihenzahl [3..90] oder -1 für automatische Auswahl" },
                { "Set or Get PDF417 rows height", "Datensatz oder PDF 417 einlesen Reihenhöhe" },
                { "Set or Get PDF417 Truncated Mode", "Datensatz oder PDF 417 einlesen, Truncated Mode" },
                { "Set or Get QR Code Format", "Datensatz oder Format des QR-Codes einlesen" },
                { "Set or Get QR Code Mask", "Datensatz oder einlesen der Maske des QR-Codes" },
                { "Set or Get QRCode Error Correction Level", "Datensatz oder einlesen der Fehlerkorrektur für den QR-Code" },
                { "Set or Get QRCode Version (Size)", "Datensatz oder einlesen  der QR-Code-Version (Größe)" },
                { "Set or Get Size of DataMatrix", "Datensatz oder einlesen der Daten-Matrix-Größe" },
                { "Set or Get the Maxi Code Preamble. If True, the value contained in the property Year will be inserted", "Datensatz oder einlesen der Einleitung des Maxi-Codes, wenn die tatsächliche Wertigkeit das zuständige Jahr enthalt" },
                { "Set or Get the Maxi Code UnderCut [0..100]", " Datensatz oder einlesen Maxi-Code unterbieten [0..100]" },
                { "Set or Get the QR Code Application Indicator [2 digits or 1 char]. Only in connection with Industry Format!!", "Datensatz oder einlesen des Identifizierers für QR-Code [2 Ziffern oder ein Zeichen]. Nur im passenden Format" },
                { "Set or Get the year last two digits. It works only when the Preamble property is set to TRUE.", "Datensatz oder einlesen des Jahres oder 2 Endziffern; es funktioniert nur, wenn die Einleitung tatsächlich eingerichtet ist" },
                { "Set print text above or below the bar code", "Datensatz des Textes über oder unter dem Strichcode" },
                { "Set radius for rounded rectangles", "Datensatz des Radius für gerundete Rechtecke" },
                { "Set the brightness of the image", "Datensatz der Helligkeit des gewahltes Abbildes" },
                { "Set the contrast of the image", "Datensatz des Kontrasts des gewahlten Abbildes" },
                { "Set width of object's countour", "Datensatz der Breite des Objektumrisses" },
                { "Set width of rectangle's counture", "Datensatz der Breite des Rechteckumrisses" },
                { "Set/Get Serial Number Prefix", "Datensatz/ einlesen der Vorsatznummer" },
                { "Shape Style: Ellipse,Arc,Segment,Pie", "Figurenart: Ellipse, Abschnitt, Segment, Ausschnitt" },
                { "ShapeEndAngle", "Abschluß der Eckfigur" },
                { "ShapeStartAngle", "Anfang der Eckfigur" },
                { "ShapeStyle", "Figurenart" },
                { "ShowAxes", "Gezeigte Achsen" },
                { "ShowText", "Text zeigen" },
                { "Size", "Größe" },
                { "Speed", "Geschwindigkeit" },
                { "Speed Units", "Geschwindigkeitsstufen" },
                { "StartAngle", "Anfangswinkel" },
                { "Starting angle of the text", "Anfangswinkel des Textes" },
                { "Step Size", "Schritt" },
                { "Stepper", "Stepper" },
                { "StrikeOut:  TRUE or FALSE", "Gesperrt: Ja oder Nein" },
                { "Text data to encode", "Zu kodierende Daten" },
                { "Text Outline width. 0 means no outline", "Umrißbreite. 0 heißt ohne Umriß" },
                { "TextData", "Textdaten" },
                { "TextDirection", "Textrichtung" },
                { "TextDistance", "Textabstand" },
                { "TextOutline", "Textumriß" },
                { "The amount of fill per module.", "Zahlenausfüllung im Modul" },
                { "The direction of the text is drawn", "Schreibrichtung des Textes" },
                { "The field name of the database", "Feldname der Basisdaten" },
                { "The Name of the Font", "Schriftname" },
                { "The height of the image", "Datensatzhöhe des ausgewählten Bildes" },
                { "The width of the image", "Datensatzbreite des ausgewählten Bildes" },
                { "Total Height of the BarCode", "Ganze Höhe des Strichcodes" },
                { "Total Width of BarCode", "Ganze Breite des Strichcodes" },
                { "UnderCut", "Unterbieten" },
                { "Underline:  TRUE or FALSE", "Unterstreichung: Ja oder Nein" },
                { "Width", "Breite" },
                { "Vertical", "Senkrecht" },
                { "Year", "Jahr" },
                { "Marking Set", "Liste der Objekte" },
                { "Line", "Linie" },
                { "Rectangle", "Rechteck" },
                { "Ellipse", "Ellipse" },
                { "LinearText", "Linearer Text" },
                { "EllipticText", "Elliptischer Text" },
                { "Barcode", "Strichcode" },
                { "DataMatrix", "Daten-Matrix" },
                { "Maxicode", "Maxicode" },
                { "QRCode", "QR-Code" },
                { "Image", "Bild" },
                { "Select Marking System", "Auswahl des Zeichnungssystems" },
                { "Show All Objects", "Alle Objekte zeigen" },
                { "Fit to Selection", "Hervorgehoben" },
                { "Fit to Page", "Ganze Seite" },
                { "No Zoom", "Ohne Vergroßerung" },
                { "Positioning", "Positionierung" },
                { "Marking Properties", "Bezeichnungseigenschaften" },
                { "Element Properties", "Elementeigenschaften" },
                { "LockOnCenter", "Zentriert" }
            };

            // GetLength(0) is the number of rows in the 2-D array. Rows added to or removed from
            // the table above are therefore picked up without touching the loop bounds.
            for (int row = 0; row < propertyTexts.GetLength(0); row++)
            {
                // Passes the English key first and the German text second, once per row.
                PropertyClasses.Translator.AddTranslation(propertyTexts[row, 0], propertyTexts[row, 1]);
            }

            // Type.ToString() gives the enum's full type name. This key follows the type if it is
            // renamed or moved, unlike the literal proxy names further down.
            string markingType = typeof(MarkingMLangType).ToString();
            // Each call pairs one enum member with a German label. The member is passed as an enum
            // value, not as a number. All six marking types listed here get a label.
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.Contour, "Kontur");
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.FastRaster, "Schnellraster");
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.Raster, "Raster");
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.Vector, "Vektor");
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.VerticalFastRaster, "Senkrechter Schnellraster");
            PropertyClasses.Translator.AddTypeTranslation(markingType, MarkingMLangType.VerticalRaster, "Senkrechter Raster");

            // Same scheme for the first-pulse-suppression enum. Its three members Off, FirstPulses
            // and AllPulses are labelled "Aus", "Erster Puls" and "Alle Pulse".
            string pulseSuppressionType = typeof(FPS.FirstPulseSuppressionMLangType).ToString();
            PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionType, FPS.FirstPulseSuppressionMLangType.AllPulses, "Alle Pulse");
            PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionType, FPS.FirstPulseSuppressionMLangType.FirstPulses, "Erster Puls");
            PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionType, FPS.FirstPulseSuppressionMLangType.Off, "Aus");

            // Only PercentOfMaxSpeed gets a German label here. This method registers no other
            // member of SpeedUnitsMLang.
            PropertyClasses.Translator.AddTypeTranslation(typeof(SpeedUnitsMLang).ToString(), SpeedUnitsMLang.PercentOfMaxSpeed, "Maximale Geschwindigkeit in %");

            // Horizontal alignment labels for Left, Center and Right. Center reads "Mitte", the
            // same word as the vertical Middle below. Each is registered under its own type key.
            string horizontalType = typeof(HA.HorizontalAlignmentMLang).ToString();
            PropertyClasses.Translator.AddTypeTranslation(horizontalType, HA.HorizontalAlignmentMLang.Center, "Mitte");
            PropertyClasses.Translator.AddTypeTranslation(horizontalType, HA.HorizontalAlignmentMLang.Left, "Links");
            PropertyClasses.Translator.AddTypeTranslation(horizontalType, HA.HorizontalAlignmentMLang.Right, "Rechts");

            // Vertical alignment labels for Top, Middle and Bottom, keyed by the full name of this
            // second alignment enum.
            string verticalType = typeof(VA.VerticalAlignmentMLang).ToString();
            PropertyClasses.Translator.AddTypeTranslation(verticalType, VA.VerticalAlignmentMLang.Middle, "Mitte");
            PropertyClasses.Translator.AddTypeTranslation(verticalType, VA.VerticalAlignmentMLang.Top, "Oben");
            PropertyClasses.Translator.AddTypeTranslation(verticalType, VA.VerticalAlignmentMLang.Bottom, "Unten");

            // typeof(bool).ToString() is "System.Boolean". Its values are passed as the integers 0
            // for false and 1 for true, since bool has no enum members to pass.
            string boolType = typeof(bool).ToString();
            PropertyClasses.Translator.AddTypeTranslation(boolType, 0, "Nein");
            PropertyClasses.Translator.AddTypeTranslation(boolType, 1, "Ja");

            // From here on, the type keys are literal strings rather than typeof results. Each
            // string must match the proxy type's name exactly as it is written here. Renaming a
            // proxy class does not change these strings.
            string proxy = "PropertyClasses.EnumBoolProxy";
            // This overload takes the numeric value, the English member name and the German label.
            // True and False get "Ja" and "Nein", the same words as the System.Boolean entries
            // above.
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "True", "Ja");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "False", "Nein");

            // Fill styles use values 0 to 3: NoFilling, Solid, Line and Cross. They are registered
            // out of numeric order, each with its value given explicitly.
            proxy = "PropertyClasses.EnumFillStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 3, "Cross", "Kariert");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "Line", "Liniert");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "NoFilling", "Ohne");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Solid", "Voll");

            // Outline styles use values 0 to 5, from NoOutline to DashDotDot. NoOutline reads
            // "Ohne", like NoFilling above, each under its own proxy key.
            proxy = "PropertyClasses.EnumOutlineStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "Dash", "Strich");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 4, "DashDot", "Strich Punkt");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 5, "DashDotDot", "Strich Punkt Punkt");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 3, "Dots", "Punktiert");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "NoOutline", "Ohne");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "SolidLine", "Voll");

            // Axes display styles use values 0 to 3. FullAxes and PartialAxes get labels, and so
            // do their NoAxes counterparts.
            proxy = "PropertyClasses.EnumAxesStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "FullAxes", "Vollachsen");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "PartialAxes", "Teilachsen");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "NoAxesFull", "Keine Vollachsen");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 3, "NoAxesPartial", "Keine Teilachsen");

            // Font style choice: 0 is TrueType, shown as "Standard", and 1 is SingleStroke, shown
            // as "Andere".
            proxy = "PropertyClasses.EnumTxtFontStylesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "SingleStroke", "Andere");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "TrueType", "Standard");

            // Serial-number digit count. Value 0 is registered here as None, and the loop below
            // adds the counts 1 to 10.
            proxy = "PropertyClasses.EnumSerNumDigitsProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "None", "Ohne");
            // Position i holds the English name for the count i + 1. The array must stay in order
            // from One to Ten, and its length sets the highest count registered.
            string[] digitNames = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten" };
            // Counts from 1 to digitNames.Length, which is 10. Indexing with digits - 1 keeps the
            // array access within 0 to 9.
            for (int digits = 1; digits <= digitNames.Length; digits++)
            {
                // The German label is the number followed by one space, built by int + string
                // concatenation. For digits = 3 the call registers value 3, name "Three" and label
                // "3 ".
                PropertyClasses.Translator.AddTypeTranslation(proxy, digits, digitNames[digits - 1], digits + " ");
            }

            // Serial-number kind: 0 is Numerical, shown as "Zahlen", and 1 is Alphanumeric, whose
            // label is stored with a leading space.
            proxy = "PropertyClasses.EnumSerNumTypesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Alphanumeric", " Alphanummerisch");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Numerical", "Zahlen");

            // Serial direction: 0 is Across and 1 is Down.
            proxy = "PropertyClasses.EnumSerialDirectionProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Across", "Gekreuzt");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Down", "Unten");

            // These values start at 258, not 0, and are passed as given: 258 BeforePrefix, 259
            // After_Prefix, 260 BeforeSuffix and 261 After_Suffix. Their English names mix joined
            // and underscored forms, and each is registered exactly as written.
            proxy = "PropertyClasses.EnumAutoDateProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 259, "After_Prefix", "AutoDaten nach Vorsatz");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 261, "After_Suffix", "AutoDaten nach Nachsatz");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 258, "BeforePrefix", "AutoDaten vor Vorsatz");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 260, "BeforeSuffix", "AutoDaten vor Nachsatz");

            // Data type choices use values 0 to 2: DefaultText, Serialization and DatabaseType.
            proxy = "PropertyClasses.EnumDataTypeProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "DatabaseType", "Datenbasis");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "DefaultText", "Vermuteter Text");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Serialization", "Nummerierung");

            // Text direction: 0 is Clockwise and 1 is CounterClockwise.
            proxy = "PropertyClasses.EnumTxtDirectionProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Clockwise", "Im Uhrzeigersinn");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "CounterClockwise", "Gegen Uhrzeigersinn");

            // Text placement: 0 is Below and 1 is Above. The German label for Above starts with a
            // space.
            proxy = "PropertyClasses.EnumTxtPlacementProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Above", " Text über");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Below", "Text unter");

            // PDF417 error correction values run from -1 to 8. Value -1 is Default, 0 is
            // No_ErrorCorection, and the loop supplies levels 1 to 8.
            proxy = "PropertyClasses.EnumPdf417ErrorCorectionProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, -1, "Default", "Vermutung");
            // The counter is both the registered value and the number put into the name and the
            // label. Changing the bound changes how many levels are registered.
            for (int level = 1; level <= 8; level++)
            {
                // Name and label are built from the counter. Level 3 gives value 3, name "Level_3"
                // and label "pdf417 Fehlerkorrektur Ebene 3".
                PropertyClasses.Translator.AddTypeTranslation(proxy, level, "Level_" + level, "pdf417 Fehlerkorrektur Ebene " + level);
            }
            // Value 0 is registered after the loop. It lies outside the generated range 1 to 8, so
            // no loop entry uses the same value.
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "No_ErrorCorection", "ohne Fehlerkorrektur");

            // Each rotation value equals its angle in degrees (0, 90, 180 and 270), and the German
            // labels show those degrees.
            proxy = "PropertyClasses.EnumRotateAngleProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "RotateNone", "Ohne");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 90, "Rotate90", "90°");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 180, "Rotate180", "180°");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 270, "Rotate270", "270°");

            // Multiline text alignment: 0 is Left, 1 is Center and 2 is Right.
            proxy = "PropertyClasses.EnumTxtAlignmentProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Center", "Zentriert");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Left", "Linksbündig");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "Right", "Rechtsbündig");

            // Data Matrix code formats use values 0 to 4. Value 0 is Default, and UCC_EAN, Macro05
            // and Macro06 keep their English names as labels.
            proxy = "PropertyClasses.EnumDataMatrixCodeFormatProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Default", "Vermutung");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "Industry", "Industrie");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 3, "Macro05", "Macro05");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 4, "Macro06", "Macro06");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "UCC_EAN", "UCC_EAN");

            // Shape styles use values 0 to 3. The English names end with an underscore
            // ("Ellipse_", "Arc_", "Segment_", "Pie_") and are registered in that form.
            proxy = "PropertyClasses.EnumShapeStyleProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Arc_", "Kreisausschnitt");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Ellipse_", "Ellipse");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 3, "Pie_", "Teil");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "Segment_", "Segment");

            // Image display quality: 0 is Original, 1 is Bicubic and 2 is NearestNeighbor. The
            // German labels name a quality level rather than the method.
            proxy = "PropertyClasses.EnumDisplayQualityProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 1, "Bicubic", "Mittel");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 2, "NearestNeighbor", "Schwach");
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "Original", "Original");

            // Value 0 is AutoSelect. The fixed Data Matrix sizes below take values from 1 upward.
            proxy = "PropertyClasses.EnumDataMatrixSizesProxy";
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "AutoSelect", "Automatische Auswahl");
            // Thirty size names: 24 square ones (SQ_) followed by 6 rectangular ones (RC_). Each
            // name's position in the array decides its numeric value, so inserting or reordering
            // entries shifts every value after that point.
            string[] dataMatrixSizes =
            {
                "SQ_10x10", "SQ_12x12", "SQ_14x14", "SQ_16x16", "SQ_18x18", "SQ_20x20",
                "SQ_22x22", "SQ_24x24", "SQ_26x26", "SQ_32x32", "SQ_36x36", "SQ_40x40",
                "SQ_44x44", "SQ_48x48", "SQ_52x52", "SQ_64x64", "SQ_72x72", "SQ_80x80",
                "SQ_88x88", "SQ_96x96", "SQ_104x104", "SQ_120x120", "SQ_132x132", "SQ_144x144",
                "RC_8x18", "RC_8x32", "RC_12x26", "RC_12x36", "RC_16x36", "RC_16x48"
            };
            // The loop walks the whole array, so the values registered are 1 to
            // dataMatrixSizes.Length, which is 30.
            for (int index = 0; index < dataMatrixSizes.Length; index++)
            {
                // The value is index + 1 because 0 is taken by AutoSelect. Index 0 gives value 1,
                // "SQ_10x10"; index 24 gives value 25, "RC_8x18"; index 29 gives value 30,
                // "RC_16x48". The German label is the same text as the name.
                PropertyClasses.Translator.AddTypeTranslation(proxy, index + 1, dataMatrixSizes[index], dataMatrixSizes[index]);
            }

            proxy = "PropertyClasses.EnumQRCodeSizesProxy";
            // Value 0 is AutoSelect, as for Data Matrix. Versions 1 to 40 follow with the version
            // number as their value.
            PropertyClasses.Translator.AddTypeTranslation(proxy, 0, "AutoSelect", "Automatische Auswahl");
            // The registered values 1 to 40 equal the QR Code version numbers.
            for (int version = 1; version <= 40; version++)
            {
                // The side length in modules starts at 21 and grows by 4 per version, which is the
                // QR Code size rule. Version 1 gives 17 + 4 = 21, and version 40 gives 17 + 160 =
                // 177.
                int modules = 17 + 4 * version;
                // Builds the name by joining the version and the side length into one string.
                // Version 1 gives "QR_Vers1_21x21" and version 40 gives "QR_Vers40_177x177".
                string sizeName = "QR_Vers" + version + "_" + modules + "x" + modules;
                // The generated name is used as both the English name and the German label, so
                // these entries show the same text in both languages.
                PropertyClasses.Translator.AddTypeTranslation(proxy, version, sizeName, sizeName);
            }
        }
    }
}
