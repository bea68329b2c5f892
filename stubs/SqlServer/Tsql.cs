// Stand-in for SQL Server: runs T-SQL as melraNex writes it on SQLite, statement by statement,
// with IF/ELSE, GOTO and labels, transactions, RAISERROR, @@ERROR and @@TRANCOUNT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    partial class Session
    {
        static readonly HashSet<string> Starters = new HashSet<string>
            { "select", "insert", "update", "delete", "if", "else", "begin", "commit", "rollback", "raiserror", "goto" };

        int tranCount, error;

        /// <summary>The project's tables (sql/schema.sql) and the ERP's (erp.sql), on a new file.</summary>
        internal static void CreateDatabase(SqliteConnection db)
        {
            var command = db.CreateCommand();
            foreach (var file in new[] { "schema.sql", "erp.sql" })
            {
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                command.ExecuteNonQuery();
            }
            // A date column keeps only the date, as SQL Server's does.
            var dateColumns = new List<string[]>();
            command.CommandText = "select m.name, c.name from sqlite_master m, pragma_table_info(m.name) c where m.type = 'table' and lower(c.type) = 'date'";
            using (var r = command.ExecuteReader())
                while (r.Read()) dateColumns.Add(new[] { r.GetString(0), r.GetString(1) });
            foreach (var table in dateColumns.GroupBy(c => c[0]))
                foreach (var when in new[] { "insert", "update" })
                {
                    command.CommandText = $"create trigger [{table.Key}_{when}_date] after {when} on [{table.Key}] begin update [{table.Key}] set "
                        + string.Join(", ", table.Select(c => $"[{c[1]}] = substr([{c[1]}], 1, 10)")) + " where rowid = new.rowid; end";
                    command.ExecuteNonQuery();
                }
        }

        class Instruction
        {
            public string Op, Text;
            public int Target;
        }

        /// <summary>Runs a batch; RPC results end in DONEPROC, batches in DONE.</summary>
        void Execute(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            var statements = Split(sql);
            var code = new List<Instruction>();
            var labels = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int at = 0; at < statements.Count;) Compile(statements, ref at, code, labels);
            error = 0;
            for (int pc = 0; pc < code.Count; pc++)
            {
                var i = code[pc];
                switch (i.Op)
                {
                    case "if": if (!Condition(i.Text, parameters)) pc = i.Target - 1; break;
                    case "jump": pc = i.Target - 1; break;
                    case "goto": pc = labels[i.Text.Split().Last()] - 1; break;
                    case "begin": case "commit": case "rollback": Transaction(i.Op); break;
                    case "raiserror": RaiseError(i.Text, parameters); break;
                    case "else": break;
                    default: Run(i.Text, parameters, rpc); break;
                }
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
            }
            Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0);
        }

        /// <summary>IF jumps past its statement when false, and an ELSE statement is jumped over when true.</summary>
        static void Compile(List<string> statements, ref int at, List<Instruction> code, Dictionary<string, int> labels)
        {
            string s = statements[at++], op = FirstWord(s);
            if (s.EndsWith(":"))
                labels[s.TrimEnd(':')] = code.Count;
            else if (op == "if")
            {
                var condition = new Instruction { Op = op, Text = s.Substring(2) };
                code.Add(condition);
                if (at < statements.Count) Compile(statements, ref at, code, labels);
                condition.Target = code.Count;
                if (at < statements.Count && FirstWord(statements[at]) == "else")
                {
                    var jump = new Instruction { Op = "jump" };
                    code.Add(jump);
                    condition.Target = code.Count;
                    if (++at < statements.Count) Compile(statements, ref at, code, labels);
                    jump.Target = code.Count;
                }
            }
            else code.Add(new Instruction { Op = op, Text = s });
        }

        static string FirstWord(string s) => new string(s.TakeWhile(char.IsLetter).ToArray()).ToLowerInvariant();

        /// <summary>
        /// Splits a batch where a statement keyword starts at the top level (outside strings,
        /// brackets, parentheses and CASE), at semicolons, and at labels.
        /// </summary>
        static List<string> Split(string sql)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            int depth = 0, cases = 0;
            string first = null, previous = null;
            bool Word(char ch) => char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#';
            void Flush()
            {
                if (current.ToString().Trim() != "") statements.Add(current.ToString().Trim());
                current.Clear();
            }
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i];
                int end = i + 1;
                if (c == '\'')
                {
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 == sql.Length || sql[end + 1] != '\''))) end += sql[end] == '\'' ? 2 : 1;
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (c == '[') end = sql.IndexOf(']', i) < 0 ? sql.Length : sql.IndexOf(']', i) + 1;
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { i = sql.IndexOf('\n', i) < 0 ? sql.Length : sql.IndexOf('\n', i); continue; }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { i = sql.IndexOf("*/", i) < 0 ? sql.Length : sql.IndexOf("*/", i) + 2; continue; }
                else if (c == ';' && depth == 0) { Flush(); i++; continue; }
                else if (Word(c))
                {
                    while (end < sql.Length && Word(sql[end])) end++;
                    string word = sql.Substring(i, end - i).ToLowerInvariant();
                    cases += word == "case" ? 1 : word == "end" && cases > 0 ? -1 : 0;
                    if (depth == 0 && cases == 0 && end < sql.Length && sql[end] == ':')
                    {
                        Flush();
                        statements.Add(sql.Substring(i, end - i) + ":");
                        i = end + 1;
                        continue;
                    }
                    if (depth == 0 && Starters.Contains(word) && !(word == "else" && cases > 0)
                        && !(word == "select" && (first == "insert" || previous == "union" || previous == "all")))
                    {
                        Flush();
                        first = word;
                    }
                    previous = word;
                }
                else depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                current.Append(sql, i, end - i);
                i = end;
            }
            Flush();
            return statements;
        }

        /// <summary>T-SQL's functions and variables in SQLite's terms, and DELETE without FROM.</summary>
        string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"@@error\b", error.ToString(), RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@trancount\b", tranCount.ToString(), RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"^\s*delete\s+(?!from\b)", "delete from ", RegexOptions.IgnoreCase);
        }

        SqliteCommand Command(string sql, Dictionary<string, object> parameters)
        {
            var command = new SqliteCommand(Translate(sql), db);
            foreach (var name in Regex.Matches(command.CommandText, @"(?<!@)@\w+").Cast<Match>().Select(m => m.Value).Distinct(StringComparer.OrdinalIgnoreCase))
                command.Parameters.AddWithValue(name, parameters.TryGetValue(name, out var v) && v != null
                    ? v is bool b ? (object)(b ? 1 : 0) : v is DateTime || v is TimeSpan || v is Guid ? Text(v) : v
                    : DBNull.Value);
            return command;
        }

        bool Condition(string condition, Dictionary<string, object> parameters)
        {
            using (var command = Command("select case when " + condition + " then 1 else 0 end", parameters))
                return Convert.ToInt32(command.ExecuteScalar()) == 1;
        }

        /// <summary>Only the outermost BEGIN and COMMIT reach SQLite; ROLLBACK undoes them all.</summary>
        void Transaction(string op)
        {
            // COMMIT or ROLLBACK with no open transaction just returns in this stub, unlike SQL
            // Server, which raises an error for each.
            if (op == "begin")
            {
                if (tranCount++ > 0) return;
            }
            else if (tranCount == 0 || (op == "commit" && --tranCount > 0)) return;
            else if (op == "rollback") tranCount = 0;
            using (var command = new SqliteCommand(op, db)) command.ExecuteNonQuery();
        }

        /// <summary>RAISERROR(format, severity, state, args...): %s and %d are filled in order.</summary>
        void RaiseError(string statement, Dictionary<string, object> parameters)
        {
            string list = statement.Substring(statement.IndexOf('(') + 1, statement.LastIndexOf(')') - statement.IndexOf('(') - 1);
            var values = new List<object>();
            using (var command = Command("select " + list, parameters))
            using (var r = command.ExecuteReader())
                if (r.Read()) for (int i = 0; i < r.FieldCount; i++) values.Add(r.GetValue(i));
            int next = 3, severity = Convert.ToInt32(values[1]);
            // Only bare %s, %d and %i are filled; SQL Server's width, precision and flag forms of
            // these are not parsed here.
            string text = Regex.Replace(Convert.ToString(values[0]), "%[sdi]", m => next < values.Count ? Convert.ToString(values[next++]) : m.Value);
            Message(50000, severity, Convert.ToInt32(values[2]), text);
            // Below severity 11 this stub leaves @@ERROR as it was, whereas SQL Server sets it to
            // 0.
            if (severity >= 11) error = 50000;
        }

        /// <summary>One statement: its rows, or the count it changed; a failure is an ERROR token.</summary>
        void Run(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            try
            {
                using (var command = Command(sql, parameters))
                using (var r = command.ExecuteReader())
                {
                    long count = r.RecordsAffected;
                    if (r.FieldCount > 0)
                    {
                        var rows = new List<object[]>();
                        while (r.Read())
                            rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => Get(r, i)).ToArray());
                        Rows(Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray(), Enumerable.Range(0, r.FieldCount).Select(r.GetDataTypeName).ToArray(), rows);
                        count = rows.Count;
                    }
                    Done(rpc ? (byte)0xFF : (byte)0xFD, 0x11, Math.Max(count, 0));
                }
                error = 0;
            }
            catch (SqliteException ex)
            {
                error = 50000;
                // Every SQLite failure is reported as error 50000, severity 16, state 1 with
                // SQLite's text, where SQL Server gives each failure its own number and message.
                Message(error, 16, 1, ex.Message);
                Done(rpc ? (byte)0xFF : (byte)0xFD, 0x03, 0);
            }
        }

        /// <summary>The value as Mono.Data.Sqlite reads it by the declared type, else as stored.</summary>
        static object Get(SqliteDataReader r, int i)
        {
            try { return r.GetValue(i); }
            catch (FormatException) { return r.GetString(i); }
        }
    }
}
