// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): the report's parts the
// parts reach (sections, parameter and formula fields, summary, tables, subreports). With no .rpt
// layout read, a field, table or subreport is made the first time it is asked for by name (a table
// also by position); the generated typed reports read sections and parameters by position.
using System;
using System.Collections;
using System.Collections.Generic;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public abstract class NamedObjects<T> : IEnumerable where T : class
    {
        private protected readonly List<T> Items = new List<T>();

        private protected abstract string NameOf(T item);
        private protected abstract T Create(string name);

        public int Count => Items.Count;

        public T this[int index] => Items[index];

        public T this[string name]
        {
            get
            {
                var item = Items.Find(x => string.Equals(NameOf(x), name, StringComparison.OrdinalIgnoreCase));
                // An unknown name adds a new element here, where Crystal Reports throws for a name
                // the report does not define.
                if (item == null)
                {
                    Items.Add(item = Create(name));
                }
                return item;
            }
        }

        internal void Clear() => Items.Clear();

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Sections : NamedObjects<Section>
    {
        private protected override string NameOf(Section item) => item.Name;
        private protected override Section Create(string name) => new Section { Name = name };
    }

    public class Section
    {
        public string Name { get; internal set; }
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class ParameterFieldDefinitions : NamedObjects<ParameterFieldDefinition>
    {
        private protected override string NameOf(ParameterFieldDefinition item) => item.Name;
        private protected override ParameterFieldDefinition Create(string name) => new ParameterFieldDefinition { Name = name };
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public string Name { get; internal set; }

        /// <summary>
        /// The value last given through ReportDocument.SetParameterValue.
        /// </summary>
        public object CurrentValue { get; internal set; }
    }

    public class FormulaFieldDefinitions : NamedObjects<FormulaFieldDefinition>
    {
        private protected override string NameOf(FormulaFieldDefinition item) => item.Name;
        private protected override FormulaFieldDefinition Create(string name) => new FormulaFieldDefinition { Name = name };
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string Text { get; set; }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : NamedObjects<Table>
    {
        private protected override string NameOf(Table item) => item.Name;
        private protected override Table Create(string name) => new Table { Name = name };

        /// <summary>
        /// Tables up to the given position are made when first asked for.
        /// </summary>
        public new Table this[int index]
        {
            get
            {
                // An index past the end creates tables named Table1, Table2 and so on, up to that
                // position; the real Tables collection throws instead.
                while (Items.Count <= index)
                {
                    Items.Add(Create("Table" + (Items.Count + 1)));
                }
                return Items[index];
            }
        }
    }

    public class Table
    {
        public string Name { get; internal set; }

        internal object DataSource { get; private set; }

        public void SetDataSource(object val)
        {
            // The object is only kept; no data is checked or loaded into a report engine.
            DataSource = val;
        }
    }

    public class Subreports : NamedObjects<ReportDocument>
    {
        private protected override string NameOf(ReportDocument item) => item.SubreportName;
        private protected override ReportDocument Create(string name) => new ReportDocument { SubreportName = name };
    }
}
