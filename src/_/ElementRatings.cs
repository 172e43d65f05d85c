/*
 * Starts a Windows Forms application and defines a settings holder that fills its public fields
 * from an XML file. Main turns on visual styles, makes the UI culture match the formatting
 * culture, and then runs the message loop with a new 왇 instance. The ChartSettings constructor
 * streams through the file node by node and compares each node name with values returned by a.b
 * members. For each match it copies either the element's text or its attributes, read by position,
 * into fields, and writes most groups to the console. Fields the file never sets keep their
 * default zero, false or null. Element order matters once: the chart-type text must appear before
 * the axis element for that element to be read with its second attribute layout.
 */
using System;
using System.Windows.Forms;


using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


using System.Xml;   //  XML 처리

using System.Management;


namespace 옭
{
    /// <summary>
    /// Holds the process entry point and nothing else.
    /// </summary>
    public class Program {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for OLE-based features
        /// such as the clipboard, drag-and-drop and common dialogs. Without this attribute those
        /// features can fail at run time.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // This must run before any control or window is created, or the controls draw with the
            // classic unthemed look.
            Application.EnableVisualStyles();

            // Resource lookup now uses the same culture as number and date formatting. The
            // double.Parse and int.Parse calls in ChartSettings use CurrentCulture, not
            // CurrentUICulture, so this line does not change how those numbers are read.
            System.Threading.Thread.CurrentThread.CurrentUICulture   = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Blocks here and pumps window messages on this thread until the 왇 instance it was
            // given ends the loop. Main returns after that.
            Application.Run(new 왇());
        }
    }

    /// <summary>
    /// A flat bag of public fields that the constructor fills from one XML file. Each group of
    /// fields comes from one element, and duplicate elements overwrite earlier values.
    /// </summary>
    public class ChartSettings
    {
        /// <summary>
        /// Filled from the element's text content, not from an attribute. Null if that element is
        /// missing.
        /// </summary>
        public string title;
        public string unitName;
        /// <summary>
        /// Stored as read, including surrounding whitespace. The axis branch trims it before
        /// comparing, so it also decides how the axis element's attributes are read.
        /// </summary>
        public string chartType;
        public string description;
        public string barLabel;
        public string fileName;
        public string axisTitle;
        public string barCaption;
        public string secondAxisTitle;

        /// <summary>
        /// Set with bool.Parse from the eighth attribute of the bar element. Stays false when the
        /// file doesn't set it.
        /// </summary>
        public bool barVisible;

        /// <summary>
        /// The bar element supplies these by position: value at index 0, label at 1, lower at 2,
        /// upper at 3, middle at 4, offset at 5, caption at 6 and the visibility flag at 7.
        /// </summary>
        public double barValue;
        public double barLower;
        public double barMiddle;
        public double barUpper;
        public double barPadding;
        /// <summary>
        /// Comes from the first attribute of its own element. barOffset comes from the bar element
        /// instead.
        /// </summary>
        public double barTick;
        public double barOffset;
        /// <summary>
        /// Comes from the first attribute of the last element the constructor checks. Zero if
        /// absent.
        /// </summary>
        public double scaleFactor;
        /// <summary>
        /// Read only when the axis element takes its first layout, meaning chartType is null or,
        /// once trimmed, differs from a.b.옉(). Attribute indexes 0 to 6 map to axis minimum,
        /// maximum, interval, offset, then grid minimum, maximum and interval.
        /// </summary>
        public double axisMinimum;

        public double axisMaximum;
        public double axisInterval;
        public double axisOffset;
        public double gridMinimum;
        public double gridMaximum;
        public double gridInterval;

        /// <summary>
        /// Both axis layouts can write this field: index 7 in the first layout and index 16 in the
        /// second. Whichever axis element is read last wins.
        /// </summary>
        public double barSpacing;
        /// <summary>
        /// Three attributes of one element fill these three fields in declared order.
        /// </summary>
        public double sdBarWidth;
        public double thickness;
        public double sdBarThickness;
        /// <summary>
        /// Index 0 and index 1 of the plot element fill these two fields. Only the width is logged.
        /// </summary>
        public double plotWidth;
        public double plotHeight;
        /// <summary>
        /// These sixteen fields are filled only by the second axis layout, from attribute indexes 0
        /// to 15 in order. Under the first layout they stay zero.
        /// </summary>
        public double levelValue1;
        public double levelValue2;
        public double levelValue3;
        public double levelValue4;
        public double levelValue5;
        public double levelValue6;
        public double levelValue7;
        public double levelValue8;
        public double levelValue9;
        public double levelValue10;
        public double levelValue11;
        public double levelValue12;
        public double levelValue13;
        public double levelValue14;
        public double levelValue15;

        public double levelValue16;
        /// <summary>
        /// Filled from five positional attributes in order: left, top, right, bottom, spacing.
        /// </summary>
        public double marginLeft;
        public double marginTop;
        public double marginRight;
        public double marginBottom;
        public double marginSpacing;
        /// <summary>
        /// Each numbered label element supplies text at index 0, X at 1, Y at 2, size at 3 and
        /// color at 4. This gives five parallel groups named first to fifth.
        /// </summary>
        public double firstLabelX;
        public double firstLabelY;
        public double secondLabelX;
        public double secondLabelY;
        public double thirdLabelX;
        public double thirdLabelY;
        public double fourthLabelX;
        public double fourthLabelY;
        public double fifthLabelX;
        public double fifthLabelY;

        public string firstLabelText;
        public string secondLabelText;
        public string thirdLabelText;
        public string fourthLabelText;
        public string fifthLabelText;

        /// <summary>
        /// Parsed with int.Parse in the current culture. A signed decimal such as -65536 parses,
        /// but a hex form such as FF0000 throws FormatException.
        /// </summary>
        public int firstLabelColor;
        public int secondLabelColor;
        public int thirdLabelColor;
        public int fourthLabelColor;
        public int fifthLabelColor;

        public double firstLabelSize;
        public double secondLabelSize;
        public double thirdLabelSize;
        public double fourthLabelSize;
        public double fifthLabelSize;

        /// <summary>
        /// The first box element supplies ten attributes: text, X, Y, width, height, size, fore
        /// color, back color, then the X and Y offsets at indexes 8 and 9.
        /// </summary>
        public double firstBoxX;
        public double firstBoxY;
        public double firstBoxWidth;
        public double firstBoxHeight;
        public double firstBoxSize;
        public double firstBoxOffsetX;
        public double firstBoxOffsetY;
        /// <summary>
        /// The second box element has no offsets. Index 8 is read as the border color.
        /// </summary>
        public double secondBoxX;
        public double secondBoxY;
        public double secondBoxWidth;
        public double secondBoxHeight;
        public double secondBoxSize;

        /// <summary>
        /// The third box element supplies fourteen attributes. Indexes 6 to 11 are six colors and
        /// indexes 12 and 13 are the offsets.
        /// </summary>
        public double thirdBoxX;
        public double thirdBoxY;
        public double thirdBoxWidth;
        public double thirdBoxHeight;
        public double thirdBoxSize;
        public double thirdBoxOffsetX;
        public double thirdBoxOffsetY;
        /// <summary>
        /// Filled from the annotation element's seventeen attributes. Minimum, maximum and interval
        /// sit at indexes 9 to 11, and line width, arrow size and marker size at 14, 15 and 16, in
        /// that order.
        /// </summary>
        public double annotationX;
        public double annotationY;
        public double annotationWidth;
        public double annotationHeight;
        public double annotationSize;

        public double annotationMinimum;
        public double annotationMaximum;
        public double annotationInterval;
        public double annotationMarkerSize;
        public double annotationOffsetX;
        public double annotationOffsetY;
        public double annotationArrowSize;
        public double annotationLineWidth;
        /// <summary>
        /// The extra element supplies text, X, Y, width, height, size, spacing and offset at
        /// indexes 0 to 7, then font name and unit as raw strings at 8 and 9.
        /// </summary>
        public double extraX;
        public double extraY;
        public double extraWidth;
        public double extraHeight;
        public double extraSize;
        public double extraSpacing;
        public double extraOffset;

        /// <summary>
        /// Each text comes from index 0 of its own element, not from element content.
        /// </summary>
        public string firstBoxText;
        public string secondBoxText;
        public string thirdBoxText;
        public string annotationText;
        public string extraText;
        public string extraFontName;
        public string extraUnit;
        public string legendText;

        /// <summary>
        /// The legend element's attribute order is text, X, Y, size, width, height, back color,
        /// fore color, spacing. The back color comes before the fore color here, which is the
        /// reverse of the box elements.
        /// </summary>
        public double legendX;
        public double legendY;
        public double legendWidth;
        public double legendHeight;
        public double legendSpacing;
        public double legendSize;

        /// <summary>
        /// All colors are stored as plain ints exactly as int.Parse returns them. No conversion to
        /// a color type happens in this class.
        /// </summary>
        public int firstBoxForeColor;
        public int firstBoxBackColor;
        public int secondBoxForeColor;
        public int secondBoxBackColor;
        public int secondBoxBorderColor;
        public int thirdBoxForeColor;
        public int thirdBoxBackColor;
        public int thirdBoxBorderColor;
        public int thirdBoxLineColor;
        public int thirdBoxFillColor;
        public int thirdBoxShadowColor;
        public int annotationForeColor;
        public int annotationBackColor;
        public int annotationBorderColor;
        public int legendForeColor;
        public int legendBackColor;

        /// <summary>
        /// Reads the whole file at path in one forward pass and sets fields as matching elements go
        /// by. Any parse or I/O exception escapes the constructor after the reader is closed, so no
        /// half-filled object reaches the caller.
        /// </summary>
        public ChartSettings( string path )
        {
            Console.WriteLine(a.b.왘왌());

            // The path is given to XmlTextReader as a URI or file path. Nothing is checked here
            // before reading starts.
            XmlTextReader reader = new XmlTextReader( path );
            // With no resolver, external DTDs and entity references in the file are not fetched
            // from disk or the network while parsing.
            reader.XmlResolver = null;

            // The finally block closes the reader on every exit, including a FormatException from
            // a Parse call partway through the file.
            try
            {
            // Read returns false at end of document and visits every node: declarations, elements,
            // text, whitespace and closing tags. Each node goes through the same comparison chain
            // below.
            while ( reader.Read())
            {
                // Names that match no branch are passed over without effect. If an element appears
                // twice, the second one overwrites the fields set by the first, except for
                // attributes equal to a.b.엩와().
                string name = reader.Name;

                if (name == a.b.왘왡())
                {
                    // ReadString joins the element's text and stops at the next markup, such as
                    // the closing tag. This keeps the closing tag from being read again as text
                    // and blanking the field.
                    title = reader.ReadString();
                    Console.WriteLine(a.b.왘왠() + title);
                }
                else if (name == a.b.왘올())
                {
                    unitName = reader.ReadString();
                    Console.WriteLine(a.b.왘옄() + unitName);
                }
                else if (name == a.b.왘예())
                {
                    // Attributes are taken by index, not by name, so reordering them in the file
                    // assigns values to the wrong fields. The element needs at least eight
                    // attributes, or the indexer throws ArgumentOutOfRangeException. A non-empty
                    // element's closing tag has the same Name but no attributes, so it enters this
                    // branch again, skips parsing, and repeats only the log line.
                    if (reader.HasAttributes)
                    {
                        // An attribute equal to the value from a.b.엩와() is skipped, so the field
                        // keeps its earlier value: the default or what an earlier duplicate
                        // element set.
                        if (reader[0] != a.b.엩와())
                        {
                            // double.Parse uses the current culture. In a culture whose decimal
                            // separator is a comma, "2.5" is read with '.' as a group separator
                            // and gives 25. Text that isn't a number throws FormatException.
                            barValue = double.Parse(reader[0]);
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            barLabel = reader[1];
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            barLower = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            barUpper = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            barMiddle = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            barOffset = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            barCaption = reader[6];
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            // bool.Parse accepts "true" or "false" in any case, with surrounding
                            // whitespace. Values such as "1" or "yes" throw FormatException.
                            barVisible = bool.Parse(reader[7]);
                        }
                    }
                    // The log lists value, lower, upper, middle, then label. That differs from the
                    // attribute order, and offset, caption and visibility are not written.
                    Console.WriteLine(a.b.왘옎() + barValue + a.b.왡() + barLower + a.b.왡() + barUpper + a.b.왡() + barMiddle + a.b.왡() + barLabel);
                }
                else if (name == a.b.왘옆())
                {
                    // Needs at least three attributes. Fewer makes the indexer throw before any
                    // later field is set.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            sdBarWidth = double.Parse(reader[0]);
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            thickness = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            sdBarThickness = double.Parse(reader[2]);
                        }
                    }
                    Console.WriteLine(a.b.왘왎() + sdBarWidth + a.b.왡() + thickness + a.b.왡() + sdBarThickness);
                }
                else if (name == a.b.왘왊())
                {
                    // The && short-circuits, so an element with no attributes never evaluates
                    // reader[0] and barTick stays as it was.
                    if (reader.HasAttributes && reader[0] != a.b.엩와())
                    {
                        barTick = double.Parse(reader[0]);
                    }
                    // barOffset here is whatever the bar element set, if it came earlier in the
                    // file. Otherwise it is zero.
                    Console.WriteLine(a.b.왘엦() + barTick + a.b.왡() + barOffset);
                }
                else if (name == a.b.왘옗())
                {
                    // Element text becomes fileName unchanged, including any leading or trailing
                    // whitespace.
                    fileName = reader.ReadString();
                    Console.WriteLine(a.b.왘엯() + fileName);
                }
                else if (name == a.b.왘옍())
                {
                    chartType = reader.ReadString();
                    // This uses the same log prefix as the fileName line, so the two lines look
                    // alike on the console.
                    Console.WriteLine(a.b.왘엯() + chartType);
                }
                else if (name == a.b.왘왤())
                {
                    // The plot element must carry at least two attributes when it has any.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            plotWidth = double.Parse(reader[0]);
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            plotHeight = double.Parse(reader[1]);
                        }
                    }
                    // Only the width is written. plotHeight is set but not logged.
                    Console.WriteLine(a.b.왘염() + plotWidth);
                }
                else if (name == a.b.왘옃())
                {
                    // The choice depends on chartType at the moment this element is reached. If
                    // the chart-type element comes later in the file, chartType is still null and
                    // the first layout is used. If the type text is " X " and X equals a.b.옉(),
                    // Trim makes it match and the second layout is used.
                    if (chartType == null || chartType.Trim() != a.b.옉())
                    {
                        // The first layout needs at least nine attributes: seven axis and grid
                        // numbers, bar spacing, then the axis title as raw text at index 8.
                        if (reader.HasAttributes)
                        {
                            if (reader[0] != a.b.엩와())
                            {
                                axisMinimum = double.Parse(reader[0]);
                            }
                            if (reader[1] != a.b.엩와())
                            {
                                axisMaximum = double.Parse(reader[1]);
                            }
                            if (reader[2] != a.b.엩와())
                            {
                                axisInterval = double.Parse(reader[2]);
                            }
                            if (reader[3] != a.b.엩와())
                            {
                                axisOffset = double.Parse(reader[3]);
                            }
                            if (reader[4] != a.b.엩와())
                            {
                                gridMinimum = double.Parse(reader[4]);
                            }
                            if (reader[5] != a.b.엩와())
                            {
                                gridMaximum = double.Parse(reader[5]);
                            }
                            if (reader[6] != a.b.엩와())
                            {
                                gridInterval = double.Parse(reader[6]);
                            }
                            if (reader[7] != a.b.엩와())
                            {
                                // Bar spacing sits at index 7 in this layout but at index 16 in
                                // the second layout.
                                barSpacing = double.Parse(reader[7]);
                            }
                            if (reader[8] != a.b.엩와())
                            {
                                axisTitle = reader[8];
                            }
                        }
                        Console.WriteLine(a.b.왘왑() + barSpacing);
                        // Each double is appended straight after the previous one with no
                        // separator. Minimum 0, maximum 100, interval 10, grid minimum 0 and grid
                        // interval 5 print as "01001005" after the prefix. axisOffset and
                        // gridMaximum are not included.
                        Console.WriteLine(a.b.왘옐() + axisMinimum + axisMaximum + axisInterval + gridMinimum + gridInterval);
                    }
                    else
                    {
                        // The second layout needs at least nineteen attributes: sixteen level
                        // values, bar spacing, and two axis titles at indexes 17 and 18. Nothing
                        // is written to the console for this layout.
                        if (reader.HasAttributes)
                        {
                            if (reader[0] != a.b.엩와())
                            {
                                levelValue1 = double.Parse(reader[0]);
                            }
                            if (reader[1] != a.b.엩와())
                            {
                                levelValue2 = double.Parse(reader[1]);
                            }
                            if (reader[2] != a.b.엩와())
                            {
                                levelValue3 = double.Parse(reader[2]);
                            }
                            if (reader[3] != a.b.엩와())
                            {
                                levelValue4 = double.Parse(reader[3]);
                            }
                            if (reader[4] != a.b.엩와())
                            {
                                levelValue5 = double.Parse(reader[4]);
                            }
                            if (reader[5] != a.b.엩와())
                            {
                                levelValue6 = double.Parse(reader[5]);
                            }
                            if (reader[6] != a.b.엩와())
                            {
                                levelValue7 = double.Parse(reader[6]);
                            }
                            if (reader[7] != a.b.엩와())
                            {
                                levelValue8 = double.Parse(reader[7]);
                            }
                            if (reader[8] != a.b.엩와())
                            {
                                levelValue9 = double.Parse(reader[8]);
                            }
                            if (reader[9] != a.b.엩와())
                            {
                                levelValue10 = double.Parse(reader[9]);
                            }
                            if (reader[10] != a.b.엩와())
                            {
                                levelValue11 = double.Parse(reader[10]);
                            }
                            if (reader[11] != a.b.엩와())
                            {
                                levelValue12 = double.Parse(reader[11]);
                            }
                            if (reader[12] != a.b.엩와())
                            {
                                levelValue13 = double.Parse(reader[12]);
                            }
                            if (reader[13] != a.b.엩와())
                            {
                                levelValue14 = double.Parse(reader[13]);
                            }
                            if (reader[14] != a.b.엩와())
                            {
                                levelValue15 = double.Parse(reader[14]);
                            }
                            if (reader[15] != a.b.엩와())
                            {
                                levelValue16 = double.Parse(reader[15]);
                            }
                            if (reader[16] != a.b.엩와())
                            {
                                barSpacing = double.Parse(reader[16]);
                            }
                            if (reader[17] != a.b.엩와())
                            {
                                axisTitle = reader[17];
                            }
                            if (reader[18] != a.b.엩와())
                            {
                                secondAxisTitle = reader[18];
                            }
                        }
                    }
                }
                else if (name == a.b.왘왚())
                {
                    // Margins need at least five attributes. Fewer makes the indexer throw.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            marginLeft = double.Parse(reader[0]);
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            marginTop = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            marginRight = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            marginBottom = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            marginSpacing = double.Parse(reader[4]);
                        }
                    }
                    // Only left, top and right are logged. Bottom and spacing are read but not
                    // shown.
                    Console.WriteLine(a.b.왘왗() + marginLeft + a.b.왡() + marginTop + a.b.왡() + marginRight);
                }
                else if (name == a.b.왘옯())
                {
                    // Each label element needs at least five attributes: text first, then three
                    // numbers parsed as double and a color parsed as int.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            firstLabelText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            firstLabelX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            firstLabelY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            firstLabelSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            firstLabelColor = int.Parse(reader[4]);
                        }
                    }
                    // Writes all five label values separated by the string from a.b.왡(), so a
                    // wrong attribute order shows up here.
                    Console.WriteLine(a.b.왘옥() + firstLabelText + a.b.왡() + firstLabelX + a.b.왡() + firstLabelY + a.b.왡() + firstLabelSize + a.b.왡() + firstLabelColor);
                }
                else if (name == a.b.왘왁())
                {
                    // Same five-attribute layout as the first label. Only the target fields and
                    // the log prefix differ.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            secondLabelText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            secondLabelX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            secondLabelY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            secondLabelSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            secondLabelColor = int.Parse(reader[4]);
                        }
                    }
                    Console.WriteLine(a.b.왘왏() + secondLabelText + a.b.왡() + secondLabelX + a.b.왡() + secondLabelY + a.b.왡() + secondLabelSize + a.b.왡() + secondLabelColor);
                }
                else if (name == a.b.왘옊())
                {
                    // Same five-attribute layout. It fills the third label group.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            thirdLabelText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            thirdLabelX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            thirdLabelY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            thirdLabelSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            thirdLabelColor = int.Parse(reader[4]);
                        }
                    }
                    Console.WriteLine(a.b.왘옓() + thirdLabelText + a.b.왡() + thirdLabelX + a.b.왡() + thirdLabelY + a.b.왡() + thirdLabelSize + a.b.왡() + thirdLabelColor);
                }
                else if (name == a.b.왘왂())
                {
                    // Same five-attribute layout. It fills the fourth label group.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            fourthLabelText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            fourthLabelX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            fourthLabelY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            fourthLabelSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            fourthLabelColor = int.Parse(reader[4]);
                        }
                    }
                    Console.WriteLine(a.b.왘옛() + fourthLabelText + a.b.왡() + fourthLabelX + a.b.왡() + fourthLabelY + a.b.왡() + fourthLabelSize + a.b.왡() + fourthLabelColor);
                }
                else if (name == a.b.왘옾())
                {
                    // Same five-attribute layout. It fills the fifth label group.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            fifthLabelText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            fifthLabelX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            fifthLabelY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            fifthLabelSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            fifthLabelColor = int.Parse(reader[4]);
                        }
                    }
                    Console.WriteLine(a.b.왘옮() + fifthLabelText + a.b.왡() + fifthLabelX + a.b.왡() + fifthLabelY + a.b.왡() + fifthLabelSize + a.b.왡() + fifthLabelColor);
                }
                else if (name == a.b.왘옏())
                {
                    // The header line prints before any attribute is read, so it still appears if
                    // a Parse call below throws.
                    Console.WriteLine(a.b.왘왉());
                    // Needs at least nine attributes. Index 6 is the back color and index 7 the
                    // fore color.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            legendText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            legendX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            legendY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            legendSize = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            legendWidth = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            legendHeight = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            legendBackColor = int.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            legendForeColor = int.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            legendSpacing = double.Parse(reader[8]);
                        }
                    }
                    // This prefix is shared with the first and second box log lines, so only the
                    // order of output tells them apart.
                    Console.WriteLine(a.b.왘왒() + legendX + a.b.왡() + legendY);
                }
                else if (name == a.b.엩옩())
                {
                    // The header prints first. The element needs at least ten attributes, with
                    // offsets at indexes 8 and 9.
                    Console.WriteLine(a.b.왘옣());
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            firstBoxText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            firstBoxX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            firstBoxY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            firstBoxWidth = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            firstBoxHeight = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            firstBoxSize = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            firstBoxForeColor = int.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            firstBoxBackColor = int.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            firstBoxOffsetX = double.Parse(reader[8]);
                        }
                        if (reader[9] != a.b.엩와())
                        {
                            firstBoxOffsetY = double.Parse(reader[9]);
                        }
                    }
                    Console.WriteLine(a.b.왘왒() + firstBoxX + a.b.왡() + firstBoxY);
                }
                else if (name == a.b.왘왓())
                {
                    // Needs at least nine attributes. Index 8 is a border color, and this box has
                    // no offsets.
                    Console.WriteLine(a.b.왘옝());
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            secondBoxText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            secondBoxX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            secondBoxY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            secondBoxWidth = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            secondBoxHeight = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            secondBoxSize = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            secondBoxForeColor = int.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            secondBoxBackColor = int.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            secondBoxBorderColor = int.Parse(reader[8]);
                        }
                    }
                    Console.WriteLine(a.b.왘왒() + secondBoxX + a.b.왡() + secondBoxY);
                }
                else if (name == a.b.엩옋())
                {
                    // Needs at least fourteen attributes. Nothing is logged after parsing, so only
                    // the header line shows this element was reached.
                    Console.WriteLine(a.b.왘옵());
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            thirdBoxText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            thirdBoxX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            thirdBoxY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            thirdBoxWidth = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            thirdBoxHeight = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            thirdBoxSize = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            thirdBoxForeColor = int.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            thirdBoxBackColor = int.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            thirdBoxBorderColor = int.Parse(reader[8]);
                        }
                        if (reader[9] != a.b.엩와())
                        {
                            thirdBoxLineColor = int.Parse(reader[9]);
                        }
                        if (reader[10] != a.b.엩와())
                        {
                            thirdBoxFillColor = int.Parse(reader[10]);
                        }
                        if (reader[11] != a.b.엩와())
                        {
                            thirdBoxShadowColor = int.Parse(reader[11]);
                        }
                        if (reader[12] != a.b.엩와())
                        {
                            thirdBoxOffsetX = double.Parse(reader[12]);
                        }
                        if (reader[13] != a.b.엩와())
                        {
                            thirdBoxOffsetY = double.Parse(reader[13]);
                        }
                    }
                }
                else if (name == a.b.왘옹())
                {
                    // Needs at least ten attributes. The last two are kept as raw strings without
                    // parsing.
                    Console.WriteLine(a.b.왘왝());
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            extraText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            extraX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            extraY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            extraWidth = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            extraHeight = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            extraSize = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            extraSpacing = double.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            extraOffset = double.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            extraFontName = reader[8];
                        }
                        if (reader[9] != a.b.엩와())
                        {
                            extraUnit = reader[9];
                        }
                    }
                    // The first line covers text and the six geometry numbers. The next line
                    // covers the rest.
                    Console.WriteLine(a.b.왘옻() + extraText + a.b.왡() + extraX + a.b.왡() + extraY + a.b.왡() + extraWidth + a.b.왡() + extraHeight + a.b.왡() + extraSize + a.b.왡() + extraSpacing);
                    // The line starts with a double. Adding the string from a.b.왡() turns the
                    // whole expression into string concatenation, so the number is formatted in
                    // the current culture.
                    Console.WriteLine(extraOffset + a.b.왡() + extraFontName + a.b.왡() + extraUnit);
                }
                else if (name == a.b.예())
                {
                    // This compares against a.b.예(), which is a different member from the a.b.왘예()
                    // that selects the bar element. The header prints before parsing.
                    Console.WriteLine(a.b.왘왐());
                    // Needs at least seventeen attributes: text, five geometry numbers, three
                    // colors, range minimum, maximum and interval, two offsets, then line width,
                    // arrow size and marker size.
                    if (reader.HasAttributes)
                    {
                        if (reader[0] != a.b.엩와())
                        {
                            annotationText = reader[0];
                        }
                        if (reader[1] != a.b.엩와())
                        {
                            annotationX = double.Parse(reader[1]);
                        }
                        if (reader[2] != a.b.엩와())
                        {
                            annotationY = double.Parse(reader[2]);
                        }
                        if (reader[3] != a.b.엩와())
                        {
                            annotationWidth = double.Parse(reader[3]);
                        }
                        if (reader[4] != a.b.엩와())
                        {
                            annotationHeight = double.Parse(reader[4]);
                        }
                        if (reader[5] != a.b.엩와())
                        {
                            annotationSize = double.Parse(reader[5]);
                        }
                        if (reader[6] != a.b.엩와())
                        {
                            annotationForeColor = int.Parse(reader[6]);
                        }
                        if (reader[7] != a.b.엩와())
                        {
                            annotationBackColor = int.Parse(reader[7]);
                        }
                        if (reader[8] != a.b.엩와())
                        {
                            annotationBorderColor = int.Parse(reader[8]);
                        }
                        if (reader[9] != a.b.엩와())
                        {
                            annotationMinimum = double.Parse(reader[9]);
                        }
                        if (reader[10] != a.b.엩와())
                        {
                            annotationMaximum = double.Parse(reader[10]);
                        }
                        if (reader[11] != a.b.엩와())
                        {
                            annotationInterval = double.Parse(reader[11]);
                        }
                        if (reader[12] != a.b.엩와())
                        {
                            annotationOffsetX = double.Parse(reader[12]);
                        }
                        if (reader[13] != a.b.엩와())
                        {
                            annotationOffsetY = double.Parse(reader[13]);
                        }
                        if (reader[14] != a.b.엩와())
                        {
                            annotationLineWidth = double.Parse(reader[14]);
                        }
                        if (reader[15] != a.b.엩와())
                        {
                            annotationArrowSize = double.Parse(reader[15]);
                        }
                        if (reader[16] != a.b.엩와())
                        {
                            annotationMarkerSize = double.Parse(reader[16]);
                        }
                    }
                }
                else if (name == a.b.왘엻())
                {
                    // The && short-circuits, so an element with no attributes leaves scaleFactor
                    // unchanged instead of throwing.
                    if (reader.HasAttributes && reader[0] != a.b.엩와())
                    {
                        scaleFactor = double.Parse(reader[0]);
                    }
                    Console.WriteLine(a.b.왘옱() + scaleFactor);
                }
            }
            }
            finally
            {
                // Closing releases the file handle even when an exception is on its way out of the
                // constructor.
                reader.Close();
            }
        }
    }
}
