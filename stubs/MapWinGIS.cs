// Stand-in for the host's MapWinGIS COM library: a dBase table held in memory and read and
// written through NetTopologySuite's Dbf reader and writer, and a shapefile's colour categories.
using System;
using System.Collections.Generic;
using System.Globalization;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace MapWinGIS
{
    public interface ICallback
    {
    }

    public enum FieldType { STRING_FIELD, INTEGER_FIELD, DOUBLE_FIELD }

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

        public int NumFields { get { return fields.Count; } }
        public int NumRows { get { return rows.Count; } }

        public bool Open(string dbfFilename, ICallback cBack)
        {
            List<Field> newFields = new List<Field>();
            List<List<object>> newRows = new List<List<object>>();
            try
            {
                using (DbfReader reader = new DbfReader(dbfFilename))
                {
                    for (int i = 0; i < reader.Fields.Count; i++)
                        newFields.Add(new Field { Name = reader.Fields[i].Name, Type = TypeOf(reader.Fields[i]) });
                    bool deleted;
                    while (reader.Read(out deleted))
                    {
                        if (deleted) continue;
                        List<object> row = new List<object>();
                        for (int i = 0; i < reader.Fields.Count; i++)
                            row.Add(reader.Fields[i].Value);
                        newRows.Add(row);
                    }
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

        private static FieldType TypeOf(DbfField field)
        {
            if (field.FieldType != DbfType.Numeric && field.FieldType != DbfType.Float)
                return FieldType.STRING_FIELD;
            return field.NumericScale == 0 ? FieldType.INTEGER_FIELD : FieldType.DOUBLE_FIELD;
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
            return fieldIndex >= 0 && fieldIndex < fields.Count ? fields[fieldIndex] : null;
        }

        private bool IsCell(int fieldIndex, int rowIndex)
        {
            return fieldIndex >= 0 && fieldIndex < fields.Count && rowIndex >= 0 && rowIndex < rows.Count;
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
            if (!editing || fieldIndex < 0 || fieldIndex >= fields.Count)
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
            List<DbfField> dbfFields = new List<DbfField>();
            for (int i = 0; i < fields.Count; i++)
            {
                // dBase field names have at most 10 characters.
                string name = fields[i].Name.Length > 10 ? fields[i].Name.Substring(0, 10) : fields[i].Name;
                if (fields[i].Type == FieldType.INTEGER_FIELD)
                    dbfFields.Add(new DbfNumericInt32Field(name));
                else if (fields[i].Type == FieldType.DOUBLE_FIELD)
                    dbfFields.Add(new DbfNumericDoubleField(name, 19, 8));
                else
                {
                    int width = 1;
                    foreach (List<object> row in rows)
                        width = Math.Max(width, Convert.ToString(row[i], CultureInfo.InvariantCulture).Length);
                    dbfFields.Add(new DbfCharacterField(name, Math.Min(width, 254)));
                }
            }
            try
            {
                using (DbfWriter writer = new DbfWriter(path, dbfFields))
                {
                    foreach (List<object> row in rows)
                    {
                        for (int i = 0; i < fields.Count; i++)
                            writer.Fields[i].Value = row[i] == null ? null : CellFor(fields[i].Type, row[i]);
                        writer.Write();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private static object CellFor(FieldType type, object value)
        {
            if (type == FieldType.INTEGER_FIELD)
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (type == FieldType.DOUBLE_FIELD)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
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
