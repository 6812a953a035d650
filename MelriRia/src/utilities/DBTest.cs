/*
 * Builds a schema-sync script as an HTML page by loading descriptors of a model database and a
 * destination database, then walking the model's tables, columns, indexes and procedures and
 * emitting SQL that would reshape the destination to match. Tables missing from the destination
 * get a full create statement. Tables present in both get ADD or MODIFY COLUMN statements for each
 * differing column, with auto-increment key statements held in a separate buffer and spliced in
 * where the model's PRIMARY index is reached. indexKind and qualifyOrNot format index kinds and
 * default literals for those statements, and the statements are only written into the returned
 * page, not run here.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using MelriRia.Sys;

namespace MelriRia.utilities
{
    public class DBTest
    {
        /// <summary>
        /// Compares a model database with a destination database and returns an HTML page of SQL
        /// that would bring the destination in line with the model. Nothing is executed. Returns a
        /// plain error string when the configuration is wrong or a schema cannot be loaded.
        /// </summary>
        public static string dbDiff(string dataModelConnString, string dataDestinationConnString, bool ignoreautoincrement)
        {
            // Both names must exist as connectionStrings entries; a missing one returns a message
            // before any connection is opened.
            if (ConfigurationManager.ConnectionStrings[dataModelConnString] == null)
                return "Data model connection string is not defined in config file.";

            if (ConfigurationManager.ConnectionStrings[dataDestinationConnString] == null)
                return "Data destination connection string is not defined in config file.";

            // This compares the settings entries, not the connection text, so two different names
            // that hold the same string still pass.
            if (ConfigurationManager.ConnectionStrings[dataModelConnString] == ConfigurationManager.ConnectionStrings[dataDestinationConnString])
                return "Data model and destination connection strings must be different.";

            string masterConnection;
            string evtanixConnection;

            // Reading ConnectionString cannot hit a missing entry here because both entries were
            // checked above.
            masterConnection = ConfigurationManager.ConnectionStrings[dataModelConnString].ConnectionString;
            evtanixConnection = ConfigurationManager.ConnectionStrings[dataDestinationConnString].ConnectionString;

            // An entry that exists but holds empty connection text is still rejected here.
            if (masterConnection == null || masterConnection == "")
                return "Connection called myEvtanixModel must exist in config file.";

            if (evtanixConnection == null || evtanixConnection == "")
                return "Connection called myEvtanix must exist in config file.";

            // returnOutput collects the whole page, while createStatements is replaced for each
            // table and appended to returnOutput only for tables present in both databases.
            StringBuilder returnOutput = new StringBuilder();
            StringBuilder createStatements = new StringBuilder();

            // The destination's schemaName prefixes every generated statement, and the model's
            // connection text is reused later to fetch create statements for tables and
            // procedures.
            DBDescriptorEx evtanixDesc = new DBDescriptorEx();
            DBDescriptorEx masterDesc = new DBDescriptorEx();

            // Load schema descriptors.
            try
            {
                // The destination loads first, so if both loads fail the returned message carries
                // the destination's error.
                evtanixDesc.LoadDescriptorEx(evtanixConnection);
                masterDesc.LoadDescriptorEx(masterConnection);
            }
            catch (Exception ex)
            {
                // The stack trace is returned in the string along with the message.
                return "Could not load schema:" + ex.Message + " (" + ex.StackTrace + ")";
            }

            // Remarks are prefixed with -- so they read as SQL comments among the generated
            // statements.
            returnOutput.Append("\n<html><body>");
            // Write header to output file.
            returnOutput.Append("-- -------------------------------<br />\n");
            // The model schema is named first and the destination second.
            returnOutput.AppendFormat("-- Comparing Schemas: <b>{0}</b> and <b>{1}</b> <br />\n", masterDesc.schemaName, evtanixDesc.schemaName);
            // DateTime.Now already has local kind, so ToLocalTime leaves it as is; this start time
            // and the end time written last bracket the comparison.
            returnOutput.AppendFormat("-- Start time: {0}<br />\n", DateTime.Now.ToLocalTime());
            returnOutput.Append("-- -------------------------------<br />\n");
            // Forces all subsequent queries to assume evtanix schema.
            returnOutput.AppendFormat("<div>USE `{0}`;</div>", evtanixDesc.schemaName);

            // Create string comparator for column names.
            StringComparer sc = StringComparer.Create(System.Globalization.CultureInfo.CurrentCulture, true);

            // Build alter table statements.
            foreach (TableDescriptorEx templateTableDesc in masterDesc.tableDescriptorsEx)
            {
                // Reset for each table so statements from one table don't carry over into the
                // next.
                createStatements = new StringBuilder();
                // Set when any column in this table is missing or rewritten; it only picks the
                // header color below, red for a difference and green otherwise.
                bool differenceFound = false;

                // Determine if a table contained in the model DB is present & matching in the target DB.
                TableDescriptorEx targetTableDesc = evtanixDesc.tableDescriptorsEx
                    .Find(delegate (TableDescriptorEx targetTD)
                    {
                        // Table names match with ordinal, case-sensitive string equality, unlike
                        // column names, which go through sc.
                        return targetTD.name == templateTableDesc.name;
                    });

                // If not, create the table.
                if (targetTableDesc == null)
                {
                    // A missing table gets its full create statement pulled from the model
                    // connection; its columns and indexes are not walked one by one.
                    returnOutput.AppendFormat(@"<div style='color:#AA0000'>-- ------------------------------------<br />
                                    -- Table:{0} Did not exist</div>", templateTableDesc.name);
                    // Create a create table statement and build indexes.
                    returnOutput.Append(TableDescriptorEx.getCreatestatement(masterConnection, templateTableDesc.name));
                }
                else
                {
                    // columnCreations holds the colored remarks shown inside the table header, and
                    // autoIncrementStatements holds the MODIFY with AUTO_INCREMENT, FIRST and ADD
                    // PRIMARY KEY, kept aside so they are written where the model's PRIMARY index
                    // is reached.
                    StringBuilder columnCreations = new StringBuilder();
                    StringBuilder autoIncrementStatements = new StringBuilder();

                    // Add the differing/missing columns.
                    foreach (ColumnDescriptor templateCol in templateTableDesc.columns)
                    {
                        // This will fail when coliumn has different case. so comparison changed to sc.
                        ColumnDescriptor targetCol = targetTableDesc.columns.Find(delegate (ColumnDescriptor sourceCol)
                        {
                            // Culture-aware, case-insensitive comparison, so a destination column
                            // `ID` matches model column `id`; Find returns the first match.
                            return sc.Compare(sourceCol.fieldName, templateCol.fieldName) == 0;
                        });

                        // The column is missing. Create it.
                        if (targetCol == null)
                        {
                            // Remark listing the model column's properties, then the ADD COLUMN
                            // statement. Precision and scale are bracketed only when set and the
                            // type is not a text type. Example: model column `qty` of type int
                            // with precisionAndScale 11, not nullable and default 0 gives ALTER
                            // TABLE `db`.`t` ADD COLUMN `qty` int(11) NOT NULL DEFAULT 0; and NOT
                            // NULL is left out for nullable or auto-increment columns.
                            columnCreations.AppendFormat(
                                @"<div style='color:#AA0000;layout:absolute;left:50px;'>-- Column '{0}' Missing. Type:{1} {7} Auto-inc:{5} Size:{2} Nullable:{6} Default:{4}</div>",
                                templateCol.fieldName,
                                templateCol.dataType.ToString(),
                                templateCol.size,
                                templateCol.ordinal,
                                templateCol.columnDefault,
                                templateCol.AutoIncrease,
                                templateCol.Nullable,
                                templateCol.precisionAndScale == "" || templateCol.dataType.Contains("text") ? ""
                                    : "(" + templateCol.precisionAndScale + ")"
                            );
                            // The column doesn't exist. Create it.
                            createStatements.AppendFormat(@"<div>ALTER TABLE `{0}`.`{1}` ADD COLUMN `{2}` {3}{4}{5}{6}{7};</div>",
                                evtanixDesc.schemaName,
                                templateTableDesc.name,
                                templateCol.fieldName,
                                templateCol.dataType,
                                templateCol.precisionAndScale == "" || templateCol.dataType.Contains("text") ? ""
                                    : "(" + templateCol.precisionAndScale + ")",
                                (templateCol.Nullable || templateCol.AutoIncrease) ? "" : " NOT NULL",
                                templateCol.columnDefault == null ? "" : " DEFAULT " + qualifyOrNot(templateCol.dataType, templateCol.columnDefault),
                                "");
                            // Make it an auto-increamenting PK.
                            if (templateCol.AutoIncrease && !ignoreautoincrement)
                            {
                                // For a new auto-increment column, this MODIFY re-declares it with
                                // AUTO_INCREMENT, moves it to the first position and adds a
                                // primary key on it in one statement. Here NOT NULL depends only
                                // on Nullable, and the whole statement is skipped when
                                // ignoreautoincrement is true.
                                autoIncrementStatements.AppendFormat(@"<div>ALTER TABLE `{0}`.`{1}` MODIFY COLUMN `{2}` {3}{4}{5}{6}{7}{8}{9};</div>",
                                    evtanixDesc.schemaName,
                                    templateTableDesc.name,
                                    templateCol.fieldName,
                                    templateCol.dataType,
                                    templateCol.precisionAndScale == "" || templateCol.dataType.Contains("text") ? ""
                                        : "(" + templateCol.precisionAndScale + ")",
                                    (templateCol.Nullable) ? "" : " NOT NULL",
                                    templateCol.columnDefault == null ? "" : " DEFAULT " + qualifyOrNot(templateCol.dataType, templateCol.columnDefault),
                                    string.Format(" AUTO_INCREMENT", templateCol.fieldName), " FIRST",
                                    string.Format(", ADD PRIMARY KEY (`{0}`)", templateCol.fieldName)
                                );
                            }
                            // Trigger a diff
                            differenceFound = true;
                        }
                        else
                        {
                            // The column is there but not identical. Alter it.
                            if (!ColumnDescriptor.Equals(targetCol, templateCol) ||
                                (templateCol.AutoIncrease && !ignoreautoincrement))
                            {
                                // The mismatch remark is written only when the descriptors differ;
                                // an auto-increment column that already matches still falls
                                // through to the MODIFY statements below.
                                if (!ColumnDescriptor.Equals(targetCol, templateCol))
                                {
                                    // Each pair reads model value, then destination value, for
                                    // example Type: int-bigint.
                                    columnCreations.AppendFormat(
                                        @"<div style='color:#AAAD0E;layout:absolute;left:50px;'>-- Column '{0}' does not match format. Auto-inc: {9}-{10} Type: {1}-{4} Size: {2}-{5} Nullable: {11}-{12} Default: {7}-{8}</div>",
                                        templateCol.fieldName,
                                        templateCol.dataType.ToString(),
                                        templateCol.size,
                                        templateCol.ordinal,
                                        targetCol.dataType.ToString(),
                                        targetCol.size,
                                        targetCol.ordinal,
                                        templateCol.columnDefault,
                                        targetCol.columnDefault,
                                        templateCol.AutoIncrease,
                                        targetCol.AutoIncrease,
                                        templateCol.Nullable, targetCol.Nullable
                                        );

                                }
                                // When ignoreautoincrement is false, this remark is added for
                                // every auto-increment column in the model, even when nothing else
                                // about the column differs.
                                if (templateCol.AutoIncrease && !ignoreautoincrement)
                                {
                                    columnCreations.AppendFormat(
                                        @"<div style='color:#00AD0E;layout:absolute;left:50px;'>-- Column '{0}' is being dropped and recreated to accomodate auto increment</div>",
                                            templateCol.fieldName);
                                }
                                // Resolve any null values in the template column that do not allow nulls in the target column.
                                // Has to be manual, logic cannot determine what to replace a null value with.
                                if (!templateCol.Nullable &&
                                    targetCol.Nullable &&
                                    !templateCol.AutoIncrease &&
                                    templateCol.columnDefault != "" &&
                                    templateCol.columnDefault != null)
                                {
                                    // Example: a model column `status` varchar NOT NULL with
                                    // default new, where the destination column is nullable, gives
                                    // UPDATE ... set `status`='new' where `status` is NULL. It
                                    // comes before the MODIFY so no row still holds NULL when NOT
                                    // NULL is applied. No UPDATE is written when the model has no
                                    // default, or for an auto-increment column.
                                    createStatements.AppendFormat(@"<div>UPDATE `{0}`.`{1}` set `{2}`={3} where `{2}` is NULL;</div>",
                                        evtanixDesc.schemaName,
                                        templateTableDesc.name,
                                        templateCol.fieldName,
                                        qualifyOrNot(templateCol.dataType, templateCol.columnDefault));

                                }
                                // The MODIFY restates the whole model definition rather than only
                                // the differing part, so apart from the verb it is the same text
                                // as the ADD COLUMN form.
                                createStatements.AppendFormat(@"<div>ALTER TABLE `{0}`.`{1}` MODIFY COLUMN `{2}` {3}{4}{5}{6}{7};</div>",
                                    evtanixDesc.schemaName,
                                    templateTableDesc.name,
                                    templateCol.fieldName,
                                    templateCol.dataType,
                                    templateCol.precisionAndScale == "" || templateCol.dataType.Contains("text") ? ""
                                        : "(" + templateCol.precisionAndScale + ")",
                                    (templateCol.Nullable || templateCol.AutoIncrease) ? "" : " NOT NULL",
                                    templateCol.columnDefault == null ? "" : " DEFAULT " + qualifyOrNot(templateCol.dataType, templateCol.columnDefault),
                                    "");
                                if (templateCol.AutoIncrease && !ignoreautoincrement)
                                {
                                    autoIncrementStatements.AppendFormat(
                                        @"<div>ALTER TABLE `{0}`.`{1}` MODIFY COLUMN `{2}` {3}{4}{5}{6}{7}{8}{9};</div>",
                                        evtanixDesc.schemaName,
                                        templateTableDesc.name,
                                        templateCol.fieldName,
                                        templateCol.dataType,
                                        templateCol.precisionAndScale == "" || templateCol.dataType.Contains("text") ? ""
                                            : "(" + templateCol.precisionAndScale + ")",
                                        (templateCol.Nullable) ? "" : " NOT NULL",
                                        templateCol.columnDefault == null ? "" : " DEFAULT " + qualifyOrNot(templateCol.dataType, templateCol.columnDefault),
                                        string.Format(" AUTO_INCREMENT", templateCol.fieldName), " FIRST",
                                        string.Format(", ADD PRIMARY KEY (`{0}`)", templateCol.fieldName)
                                    );
                                }
                                // Set whenever a MODIFY is written, so an auto-increment column
                                // counts as a difference even when its descriptor matched.
                                differenceFound = true;
                            }
                        }
                    }

                    // With ignoreautoincrement set, indexes are not touched at all. Otherwise
                    // every index on the destination table is dropped and rebuilt from the model,
                    // even when nothing differs.
                    if (!ignoreautoincrement)
                    {
                        // Clear out indexes on target table table
                        foreach (TableIndex ti in targetTableDesc.indexes)
                        {
                            // A PRIMARY index is dropped with DROP PRIMARY KEY and any other index
                            // by its quoted name. The drops are written before the adds below, so
                            // re-adding an index under the same name does not clash with the old
                            // one.
                            createStatements.AppendFormat(@"<div style='color:#{3}'>ALTER TABLE `{0}`.`{1}` DROP {2};</div>",
                                evtanixDesc.schemaName,
                                templateTableDesc.name,
                                ti.name.ToUpper() == "PRIMARY" ? "PRIMARY KEY" : "INDEX `" + ti.name + "`",
                                "0066aa"
                            );
                        }

                        // Check for index discrepancies
                        foreach (TableIndex ti in templateTableDesc.indexes)
                        {
                            // no "PRIMARY" index yet?
                            if (!(ti.name.ToUpper() == "PRIMARY" && autoIncrementStatements.Length > 0))
                            {
                                // A model PRIMARY index is skipped here when auto-increment
                                // statements exist, because those statements add the primary key
                                // themselves. For other indexes, indexKind supplies the prefix, so
                                // a unique index `ix` on columns a and b gives ADD UNIQUE INDEX
                                // `ix` (`a`,`b`).
                                createStatements.AppendFormat(@"<div style='color:#{3}'>ALTER TABLE `{0}`.`{1}` ADD {6}{2} {4}({5});</div>",
                                    evtanixDesc.schemaName,
                                    templateTableDesc.name,
                                    ti.name.ToUpper() == "PRIMARY" ? "PRIMARY KEY" : "INDEX `" + ti.name + "`",
                                    "009999",
                                    "",
                                    "`" + string.Join("`,`", ti.columns.ConvertAll(t => t.name).ToArray()) + "`",
                                    ti.name.ToUpper() == "PRIMARY" ? "" : indexKind(ti.indexType, ti.unique)
                                );
                            }
                            // Create the primary key if it's an autoincrement column that is a blank primary key.
                            if (ti.name.ToUpper() == "PRIMARY")
                            {
                                // The buffered auto-increment statements are written at the point
                                // where the model's PRIMARY index is reached, after every drop; a
                                // model table with no index named PRIMARY never gets them.
                                createStatements.Append(autoIncrementStatements.ToString());
                            }
                        }

                        // Analyze table
                        createStatements.AppendFormat(@"<div style='color:#{2}'>ANALYZE TABLE `{0}`.`{1}`;</div>",
                            evtanixDesc.schemaName,
                            templateTableDesc.name,
                            "00aa66"
                        );
                    }
                    

                    // Check column default/null-ness, auto-increment and position?
                    returnOutput.AppendFormat(@"<div style='color:#{2}'>-- ------------------------------------<br />-- Table:{0} (columns:{1}){3}</div>",
                        templateTableDesc.name,
                        templateTableDesc.columns.Count,
                        (differenceFound ? "AA0000" : "00AA00"),
                        columnCreations.ToString());
                    // The per-table statements follow the header, so the page reads table by
                    // table. A table with no column differences still gets its index rebuild and
                    // ANALYZE unless ignoreautoincrement is set.
                    returnOutput.Append(createStatements.ToString());
                }
            }

            // Check stored procedures & functions.
            foreach (ProcedureDescriptor pd in masterDesc.procedureDescriptors)
            {
                // Every procedure and function from the model is dropped and recreated whether or
                // not it differs.
                returnOutput.AppendFormat(@"<div style='color:#{1}'>-- ------------------------------------<br />-- Updating procedure:{0}</div>",
                    pd.name, "00AA00");
                // Each drop statement targets the destination schema, and the create text is
                // fetched from the model schema by procedure name.
                returnOutput.Append("<div>");
                // Drop and re-add the procedure.
                returnOutput.Append(pd.getDropStatement(evtanixDesc.schemaName).Replace("<br />\n", "<br />\n"));
                returnOutput
                    .Append(
                        ProcedureDescriptor.getCreatestatement(masterConnection, masterDesc.schemaName, pd.name)
                            .Replace("<br />\n", "<br />\n"));
                returnOutput.Append("</div>");
            }

            // Check for tables with geometry columns that don't have an autoincrement primary key. Requirement by mysql workbench for geom data.
            List<TableDescriptorEx> gisTablesNoPrimaryKey = evtanixDesc.tableDescriptorsEx.FindAll(delegate (TableDescriptorEx t)
            {
                // Only entries of type TypeTable are considered, and the search runs over the
                // destination's tables, not the model's.
                if (t.type == TableDescriptor.TypeTable)
                {
                    // Table has geometry
                    if (t.columns.Exists(cd => cd.dataType == "geometry"))
                    {
                        // Table has autoincrement
                        if (t.columns.Exists(cdAI => cdAI.AutoIncrease))
                        // but not unique index or primary key
                        {
                            // True when the table has a geometry column and some auto-increment
                            // column but no index named PRIMARY, compared without regard to case.
                            return (!t.indexes.Exists(tiPrimary => tiPrimary.name.ToUpper() == "PRIMARY"));
                        }
                    }
                }
                return false;
            });

            // Create index statements
            if (gisTablesNoPrimaryKey.Count > 0)
            {
                // {0} is the number of destination tables that matched the test above.
                returnOutput.AppendFormat(
                    @"<div style='color:#{1}'>-- ------------------------------------<br />-- Updating {0} tables with geometries having a Ai, but no Primary key.</div>",
                    gisTablesNoPrimaryKey.Count, "AA00AA");
                foreach (TableDescriptorEx gt in gisTablesNoPrimaryKey)
                {
                    // The key column is always `OGR_FID`, not the auto-increment column that was
                    // found.
                    returnOutput.AppendFormat(@"<div style='color:#{2}'>ALTER TABLE `{0}`.`{1}` ADD PRIMARY KEY (`OGR_FID`);</div>", evtanixDesc.schemaName, gt.name,
                        "00aa66");
                }
                returnOutput.Append("<div>-- ------------------------------------<br />\\n</div>");

            }

            // Written after all sections, so the two timestamps show how long the comparison and
            // page building took.
            returnOutput.AppendFormat(@"<div>-- End time: {0}</div>", DateTime.Now.ToLocalTime());
            returnOutput.Append("</body></html>");
            return returnOutput.ToString();
        }

        // Returns the type of index being created.
        private static string indexKind(string type, bool unique)
        {
            // A unique flag takes precedence over the type, so a unique BTREE index gives "UNIQUE
            // " here.
            if (type.ToUpper() == "PRIMARY") return "";
            if (unique) return "UNIQUE ";
            string t = type.ToUpper();
            // Only these three kinds are emitted. Any other type, such as BTREE or HASH, yields an
            // empty prefix and a plain INDEX, and the trailing space keeps the kind apart from the
            // word INDEX that follows.
            if (t == "UNIQUE" || t == "FULLTEXT" || t == "SPATIAL")
            {
                return type.ToUpper() + " ";
            }
            return "";
        }

        /// <summary>
        /// Date and text types get single quotes unless the value is already quoted; numeric and
        /// any other type go through unchanged, and a null value is returned as null.
        /// </summary>
        private static string qualifyOrNot(string datatype, string value)
        {
            // Lower-casing makes the match case-insensitive, so VARCHAR and varchar take the same
            // branch.
            switch (datatype.ToLower())
            {
                case "date":
                case "datetime":
                case "varchar":
                case "text":
                case "char":
                case "enum":
                case "tinytext":
                case "mediumtext":
                case "time":
                    // For the quoted types a null value becomes an empty quoted string, two single
                    // quotes, rather than null.
                    if (value == null) return "''";
                    // A value already wrapped in quotes is left as is, so 'abc' is not doubled
                    // into ''abc''; plain abc becomes 'abc'.
                    if (value.StartsWith("'") && value.EndsWith("'")) return value;
                    return "'" + value + "'";
                // Numeric types pass through unquoted, so a default of 0 stays 0. The default
                // branch also returns the raw value, so a timestamp default such as
                // CURRENT_TIMESTAMP stays unquoted and null stays null.
                case "int":
                case "decimal":
                case "float":
                case "bigint":
                    return value;
                default:
                    return value;
            }
        }
    }
}
