// Stand-in for the host's MapWinGIS COM library: a dBase table held in memory, read from and
// written to its file in the plain dBase III layout, and a shapefile's colour categories.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MapWinGIS
{
    /// <summary>
    /// This interface is empty in this stub, unlike MapWinGIS's ICallback, which declares Progress
    /// and Error members. Every cBack argument in this stub is ignored, so nothing reports progress
    /// or errors through it.
    /// </summary>
    public interface ICallback
    {
    }

    public enum FieldType { STRING_FIELD, INTEGER_FIELD, DOUBLE_FIELD }

    /// <summary>
    /// This Field holds only a name and a type, unlike MapWinGIS's Field, which also has Width and
    /// Precision. StopEditingTable therefore chooses widths itself: the longest text, from 1 to
    /// 254, for strings; 10 for integers; and 19 with 8 decimals for doubles.
    /// </summary>
    public class Field
    {
        public string Name { get; set; }
        public FieldType Type { get; set; }
    }

    public class Table
    {
        private string path;
        private bool editing;
        private List<Field> fields = new List<Field>();
        private List<List<object>> rows = new List<List<object>>();
        private static readonly Encoding Text = Encoding.GetEncoding(28591);

        public int NumFields { get { return fields.Count; } }
        public int NumRows { get { return rows.Count; } }

        public bool Open(string dbfFilename, ICallback cBack)
        {
            List<Field> newFields = new List<Field>();
            List<int> widths = new List<int>();
            List<List<object>> newRows = new List<List<object>>();
            try
            {
                byte[] bytes = File.ReadAllBytes(dbfFilename);
                int numRecords = BitConverter.ToInt32(bytes, 4);
                int headerLength = BitConverter.ToInt16(bytes, 8);
                int recordLength = BitConverter.ToInt16(bytes, 10);
                // Field descriptors of 32 bytes each follow the header, up to the 0x0D terminator.
                for (int pos = 32; bytes[pos] != 0x0D; pos += 32)
                {
                    string name = Text.GetString(bytes, pos, 11).Split('\0')[0];
                    char type = (char)bytes[pos + 11];
                    FieldType fieldType = type != 'N' && type != 'F' ? FieldType.STRING_FIELD
                        : bytes[pos + 17] == 0 ? FieldType.INTEGER_FIELD : FieldType.DOUBLE_FIELD;
                    newFields.Add(new Field { Name = name, Type = fieldType });
                    widths.Add(bytes[pos + 16]);
                }
                for (int r = 0; r < numRecords; r++)
                {
                    int pos = headerLength + r * recordLength;
                    // A record starts with its deletion flag, '*' where it is deleted.
                    if (bytes[pos++] == '*') continue;
                    List<object> row = new List<object>();
                    for (int i = 0; i < newFields.Count; i++)
                    {
                        row.Add(CellOf(newFields[i].Type, Text.GetString(bytes, pos, widths[i])));
                        pos += widths[i];
                    }
                    newRows.Add(row);
                }
            }
            catch (Exception)
            {
                return false;
            }
            path = dbfFilename;
            fields = newFields;
            rows = newRows;
            editing = false;
            return true;
        }

        /// <summary>
        /// A cell's value from its text: a string without its padding, or a number, null where
        /// it is blank or doesn't parse.
        /// </summary>
        private static object CellOf(FieldType type, string text)
        {
            if (type == FieldType.STRING_FIELD)
                return text.TrimEnd();
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return null;
            return type == FieldType.INTEGER_FIELD ? (object)(int)number : number;
        }

        public bool Close()
        {
            path = null;
            editing = false;
            fields = new List<Field>();
            rows = new List<List<object>>();
            return true;
        }

        public Field get_Field(int fieldIndex)
        {
            return IsField(fieldIndex) ? fields[fieldIndex] : null;
        }

        private bool IsField(int fieldIndex)
        {
            return fieldIndex >= 0 && fieldIndex < fields.Count;
        }

        private bool IsCell(int fieldIndex, int rowIndex)
        {
            return IsField(fieldIndex) && rowIndex >= 0 && rowIndex < rows.Count;
        }

        public object get_CellValue(int fieldIndex, int rowIndex)
        {
            return IsCell(fieldIndex, rowIndex) ? rows[rowIndex][fieldIndex] : null;
        }

        public bool StartEditingTable(ICallback cBack)
        {
            editing = path != null;
            return editing;
        }

        public bool EditCellValue(int fieldIndex, int rowIndex, object newVal)
        {
            if (!editing || !IsCell(fieldIndex, rowIndex))
                return false;
            rows[rowIndex][fieldIndex] = newVal is DBNull ? null : newVal;
            return true;
        }

        public bool EditDeleteField(int fieldIndex, ICallback cBack)
        {
            if (!editing || !IsField(fieldIndex))
                return false;
            fields.RemoveAt(fieldIndex);
            foreach (List<object> row in rows)
                row.RemoveAt(fieldIndex);
            return true;
        }

        public bool EditInsertField(Field field, ref int fieldIndex, ICallback cBack)
        {
            if (!editing || fieldIndex < 0 || fieldIndex > fields.Count)
                return false;
            fields.Insert(fieldIndex, field);
            foreach (List<object> row in rows)
                row.Insert(fieldIndex, null);
            return true;
        }

        /// <summary>
        /// Writes the table back to its file when applyChanges is true; otherwise reloads it.
        /// </summary>
        public bool StopEditingTable(bool applyChanges, ICallback cBack)
        {
            if (!editing)
                return false;
            editing = false;
            if (!applyChanges)
                return Open(path, cBack);
            List<string[]> texts = rows.ConvertAll(row => fields.Select((field, i) => TextOf(field.Type, row[i])).ToArray());
            int recordLength = 1;
            int[] widths = new int[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                if (fields[i].Type == FieldType.STRING_FIELD)
                    widths[i] = Math.Min(texts.Select(text => text[i].Length).Concat(new[] { 1 }).Max(), 254);
                else
                    widths[i] = fields[i].Type == FieldType.INTEGER_FIELD ? 10 : 19;
                recordLength += widths[i];
            }
            try
            {
                using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
                {
                    int headerLength = 32 + 32 * fields.Count + 1;
                    DateTime today = DateTime.Today;
                    writer.Write(new byte[] { 3, (byte)(today.Year - 1900), (byte)today.Month, (byte)today.Day });
                    writer.Write(rows.Count);
                    writer.Write((short)headerLength);
                    writer.Write((short)recordLength);
                    writer.Write(new byte[20]);
                    for (int i = 0; i < fields.Count; i++)
                    {
                        // dBase field names have at most 10 characters.
                        byte[] descriptor = new byte[32];
                        string name = fields[i].Name.Length > 10 ? fields[i].Name.Substring(0, 10) : fields[i].Name;
                        Text.GetBytes(name, 0, name.Length, descriptor, 0);
                        descriptor[11] = (byte)(fields[i].Type == FieldType.STRING_FIELD ? 'C' : 'N');
                        descriptor[16] = (byte)widths[i];
                        descriptor[17] = (byte)(fields[i].Type == FieldType.DOUBLE_FIELD ? 8 : 0);
                        writer.Write(descriptor);
                    }
                    writer.Write((byte)0x0D);
                    foreach (string[] text in texts)
                    {
                        writer.Write((byte)' ');
                        for (int i = 0; i < fields.Count; i++)
                            writer.Write(Text.GetBytes(CellText(fields[i].Type, text[i], widths[i])));
                    }
                    writer.Write((byte)0x1A);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private static string TextOf(FieldType type, object value)
        {
            if (value == null)
                return "";
            if (type == FieldType.INTEGER_FIELD)
                return Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            if (type == FieldType.DOUBLE_FIELD)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F8", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A cell's text in its field's width: strings padded on the right, numbers on the left,
        /// and numbers too wide for the field filled with '*'.
        /// </summary>
        private static string CellText(FieldType type, string text, int width)
        {
            if (type == FieldType.STRING_FIELD)
                return text.Length > width ? text.Substring(0, width) : text.PadRight(width);
            return text.Length > width ? new string('*', width) : text.PadLeft(width);
        }
    }

    public class ShapefileCategory
    {
        public string Name { get; set; }
        public string Expression { get; set; }
    }

    public class ShapefileCategories
    {
        private readonly List<ShapefileCategory> categories = new List<ShapefileCategory>();

        public string Caption { get; set; }
        public int Count { get { return categories.Count; } }
        public ShapefileCategory this[int index] { get { return categories[index]; } }

        public ShapefileCategory Add(string name)
        {
            ShapefileCategory category = new ShapefileCategory { Name = name };
            categories.Add(category);
            return category;
        }
    }

    public class Shapefile
    {
        private readonly Dictionary<int, int> shapeCategories = new Dictionary<int, int>();

        public ShapefileCategories Categories { get; set; }

        public void set_ShapeCategory(int shapeIndex, int category)
        {
            shapeCategories[shapeIndex] = category;
        }

        /// <summary>
        /// The category given to the shape, or -1 where none was given.
        /// </summary>
        public int get_ShapeCategory(int shapeIndex)
        {
            int category;
            return shapeCategories.TryGetValue(shapeIndex, out category) ? category : -1;
        }
    }
}
