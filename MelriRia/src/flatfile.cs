/*
 * Writes rows of objects as text lines laid out by an Import definition, either as fixed-width
 * columns padded and cut to each field's width or as quoted CSV values, with an optional delimiter
 * around the columns. Streaming use goes openWrite, then addCSVHeader and addData or
 * addSingleRecord, then close or zip; OutStream keeps the open writer between those calls. save
 * instead opens, writes and closes its own file in one call. A row that fails is logged and
 * signalled by a false return, while later rows are still written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace MelriRia
{
    public class FlatFile
    {
        private StreamWriter OutStream;
        private Import def;

        /// <summary>
        /// Position of the cell being formatted, kept so the error log can point at it. No method
        /// here resets rowIndex, so it keeps counting across files written with the same instance.
        /// </summary>
        private int rowIndex;
        private int colIndex;

        /// <summary>
        /// Leaves def null, so any method that reads def.fields needs an instance built with the
        /// Import constructor.
        /// </summary>
        public FlatFile()
        {
            OutStream = null;
        }

        public FlatFile(Import importDef)
        {
            def = importDef;
            OutStream = null;
        }

        public bool load()
        {
            return false;
        }

        /// <summary>
        /// A second call while a file is open returns false and keeps the current writer.
        /// StreamWriter creates the file or overwrites an existing one.
        /// </summary>
        public bool openWrite(string outFileName)
        {
            if (OutStream == null)
            {
                OutStream = new StreamWriter(outFileName);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// With nothing open, the null-conditional calls are skipped and true is still returned.
        /// Clearing OutStream lets openWrite open another file afterwards.
        /// </summary>
        public bool close()
        {
            try
            {
                OutStream?.Flush();
                OutStream?.Close();
                OutStream = null;
            }
            catch (Exception e)
            { throw e; }

            return true;
        }

        /// <summary>
        /// Closes first so that buffered lines reach the file before it is read. The file goes in
        /// at the archive root, and the archive is saved beside it with .zip appended: out.txt
        /// gives out.txt.zip, and out.txt stays in place.
        /// </summary>
        public bool zip(string outFileName)
        {
            close();
            Ionic.Zip.ZipFile z = new Ionic.Zip.ZipFile();
            z.AddFile(outFileName, "");
            z.Save($"{outFileName}.zip");
            return true;
        }

        public void addCSVHeader(string exportName)
        {
            // make sure open was previously called.
            if (OutStream == null)
                throw new Exception($"Error: Must call openWrite on a FlatFile before writing header.");

            if (!def.fields.ContainsKey(exportName))
                throw new Exception($"Error: export group {exportName} not found in FlatFile definitions.");

            List<ImportField> fields = def.fields[exportName];

            StringBuilder builder = new StringBuilder();

            foreach (ImportField field in fields)
            {
                if (builder.Length > 0) builder.Append(",");
                builder.Append($"\"{field.name}\"");
            }

            OutStream.WriteLine(builder.ToString());
        }

        public bool addData(List<List<object>> rows, string exportName)
        {
            // make sure open was previously called.
            if (OutStream == null)
                throw new Exception($"Error: Must call openWrite on a FlatFile before adding data.");

            // add each row to current data buffer
            bool result = true;
            foreach (var row in rows)
                if (!addSingleRecord(row, exportName))
                    result = false;

            return result;
        }


        public bool addSingleRecord(List<object> row, string exportName)
        {
            // make sure export definition exists
            if (!def.fields.ContainsKey(exportName))
                throw new Exception($"Error: export group {exportName} not found in FlatFile definitions.");

            string formatted;
            string fieldValue;

            List<ImportField> fields = def.fields[exportName];

            StringBuilder builder = new StringBuilder();

            try
            {

                ++rowIndex;

                colIndex = 0;
                foreach (ImportField field in fields)
                {
                    // Each format left-aligns the value and pads it to the field width. Width 8
                    // with DECIMAL 3.456 gives 3.46 plus four spaces; width 5 with 42 gives 42
                    // plus three spaces. CSV ignores the width, quotes the value and appends a
                    // comma, so every CSV column, the last one included, ends in a comma.
                    if (field.field_type == IMPORT_FIELD_TYPE.DECIMAL)
                    {
                        formatted = $"{{0,-{field.field_length}:0.00}}";
                    }
                    else if (field.field_type == IMPORT_FIELD_TYPE.CSV)
                    {
                        formatted = "\"{0}\",";
                    }
                    else
                    {
                        formatted = $"{{0,-{field.field_length}}}";
                    }

                    // With delimiter | and two fields of width 3 and 2, the line reads |ABC|12|:
                    // the delimiter comes before each column and once more after the last.
                    if (def.fieldDelimiter != null)
                        builder.Append(def.fieldDelimiter);

                    // Values are taken by position, so a row shorter than the field list throws
                    // here and is logged and skipped, while extra row items are ignored. Null
                    // becomes one space before padding, and CSV values have each quote doubled.
                    // Non-CSV text is then cut to the width, so width 4 with DECIMAL 123.45 keeps
                    // only 123 and the period.
                    fieldValue = string.Format(formatted, row[colIndex] == null ? " " : field.field_type == IMPORT_FIELD_TYPE.CSV ? (object)row[colIndex].ToString().Replace("\"", "\"\"") : row[colIndex]);

                    // truncate to fit field
                    if (field.field_type != IMPORT_FIELD_TYPE.CSV)
                        fieldValue = fieldValue.Substring(0, Math.Min(field.field_length, fieldValue.Length));

                    builder.Append(fieldValue);
                    ++colIndex;
                }
                if (def.fieldDelimiter != null)
                    builder.Append(def.fieldDelimiter);



                // The whole line is built before writing, so a failing cell leaves nothing of that
                // row in the file.
                OutStream.WriteLine(builder.ToString());

            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"Flatfile error on row {rowIndex}, {colIndex}: {e.Message} {e.InnerException}");
                return false;
            }

            return true;
        }






        /// <summary>
        /// Repeats addSingleRecord's per-row formatting with local counters and its own writer, so
        /// neither OutStream nor the rowIndex field is touched and row counting restarts at 1 on
        /// each call. An exportFields name missing from def.fields throws KeyNotFoundException from
        /// the dictionary lookup.
        /// </summary>
        public bool save(List<List<object>> rows, string exportFields, string outFileName)
        {
            StreamWriter outStream = new StreamWriter(outFileName);
            string formatted;
            string fieldValue;
            StringBuilder builder;

            int rowIndex = 0;
            int colIndex = 0;
            bool result = true;

            List<ImportField> fields = def.fields[exportFields];
            foreach (var row in rows)
            {
                builder = new StringBuilder();
                try
                {
                    ++rowIndex;

                    colIndex = 0;
                    foreach (ImportField field in fields)
                    {
                        if (field.field_type == IMPORT_FIELD_TYPE.DECIMAL)
                        {
                            formatted = $"{{0,-{field.field_length}:0.00}}";
                        }
                        else if (field.field_type == IMPORT_FIELD_TYPE.CSV)
                        {
                            formatted = "\"{0}\",";
                        }
                        else
                        {
                            formatted = $"{{0,-{field.field_length}}}";
                        }

                        if (def.fieldDelimiter != null)
                            builder.Append(def.fieldDelimiter);

                        fieldValue = string.Format(formatted, row[colIndex] == null ? " " : field.field_type == IMPORT_FIELD_TYPE.CSV ? (object)row[colIndex].ToString().Replace("\"", "\"\"") : row[colIndex]);

                        // truncate to fit field
                        if (field.field_type != IMPORT_FIELD_TYPE.CSV)
                            fieldValue = fieldValue.Substring(0, Math.Min(field.field_length, fieldValue.Length));

                        builder.Append(fieldValue);
                        ++colIndex;
                    }
                    if (def.fieldDelimiter != null)
                        builder.Append(def.fieldDelimiter);

                    outStream.WriteLine(builder.ToString());
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"Flatfile {outFileName} error on row {rowIndex}, {colIndex}: {e.Message} {e.InnerException}");
                    result = false;
                }


            }

            // Rows that failed are absent from the file, and result is false if any row failed.
            outStream.Flush();
            outStream.Close();
            return result;
        }

    }
}
