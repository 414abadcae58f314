// Stand-in for ExcelMapper (Ganss.Excel): reads the rows of the first sheet of an .xls/.xlsx file into objects,
// each property taken from the column given by its [Column] attribute or by AddMapping (1-based index), over NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Globalization;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Ganss.Excel
{
    public class ExcelMapper
    {
        private readonly string file;
        private readonly Dictionary<Type, Dictionary<int, ColumnInfo>> addedMappings = new Dictionary<Type, Dictionary<int, ColumnInfo>>();

        public ExcelMapper(string file)
        {
            this.file = file;
        }

        /// <summary>True: the first row holds the column titles and is not read as data.</summary>
        public bool HeaderRow { get; set; } = true;

        /// <summary>True: empty cells leave their property alone; false: they set it to null.</summary>
        public bool SkipBlankCells { get; set; } = true;

        public ColumnInfo AddMapping<T>(int columnIndex, Expression<Func<T, object>> propertyExpression)
        {
            Expression body = propertyExpression.Body;
            if (body is UnaryExpression unary) body = unary.Operand;
            var property = (PropertyInfo)((MemberExpression)body).Member;
            if (!addedMappings.TryGetValue(typeof(T), out var columns))
            {
                addedMappings[typeof(T)] = columns = new Dictionary<int, ColumnInfo>();
            }
            var info = new ColumnInfo(property);
            columns[columnIndex] = info;
            return info;
        }

        public IEnumerable<T> Fetch<T>() where T : new()
        {
            return Fetch<T>(null);
        }

        /// <summary>
        /// valueParser gets the property name and the cell's value (string, double, bool or DateTime; null when
        /// empty) and returns the value to set.
        /// </summary>
        public IEnumerable<T> Fetch<T>(Func<string, object, object> valueParser) where T : new()
        {
            var columns = new Dictionary<int, ColumnInfo>();
            // Only properties with a [Column] attribute that includes ExcelToObject, or with an
            // AddMapping, are read in this stub. The public ExcelMapper, when there is a header
            // row, also maps unmarked properties to the columns whose titles match their names.
            foreach (var property in typeof(T).GetProperties())
            {
                var column = property.GetCustomAttribute<ColumnAttribute>();
                if (column != null && column.Directions.HasFlag(MappingDirections.ExcelToObject))
                {
                    columns[column.Index] = new ColumnInfo(property);
                }
            }
            if (addedMappings.TryGetValue(typeof(T), out var added))
            {
                foreach (var pair in added) columns[pair.Key] = pair.Value;
            }

            IWorkbook workbook;
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            var sheet = workbook.GetSheetAt(0);
            var result = new List<T>();
            int first = HeaderRow ? sheet.FirstRowNum + 1 : sheet.FirstRowNum;
            for (int r = first; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                var item = new T();
                foreach (var pair in columns)
                {
                    ICell cell = row.GetCell(pair.Key - 1, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    object value = CellValue(cell);
                    if (value == null && SkipBlankCells) continue;
                    if (valueParser != null) value = valueParser(pair.Value.Property.Name, value);
                    pair.Value.SetValue(item, value, cell);
                }
                result.Add(item);
            }
            return result;
        }

        private static object CellValue(ICell cell)
        {
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String:
                    return string.IsNullOrEmpty(cell.StringCellValue) ? null : cell.StringCellValue;
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }
    }

    public class ColumnInfo
    {
        private Func<object, object, ICell, object> setProperty;

        public ColumnInfo(PropertyInfo property)
        {
            Property = property;
        }

        public PropertyInfo Property { get; }

        /// <summary>
        /// The setter gets the object, the cell's value and the cell, and returns the value to set.
        /// </summary>
        public ColumnInfo SetPropertyUsing<T>(Func<T, object, ICell, object> setter)
        {
            setProperty = (o, v, c) => setter((T)o, v, c);
            return this;
        }

        internal void SetValue(object item, object value, ICell cell)
        {
            if (setProperty != null) value = setProperty(item, value, cell);
            Type type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
            if (value == null)
            {
                Property.SetValue(item, null);
            }
            else if (type.IsInstanceOfType(value))
            {
                Property.SetValue(item, value);
            }
            else if (type == typeof(string))
            {
                Property.SetValue(item, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else
            {
                Property.SetValue(item, Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            }
        }
    }
}
