// Stand-in for DevExpress: the parts of DevExpress.Xpo that eldaVex uses. A Session works on the
// database connection the caller hands it (no store of its own); an XPServerCollectionSource reads the
// rows of one table or view through that connection, filtered by its FixedFilterString, as
// XPDataTableObject rows that a grid binds to by column name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Metadata
{
    public class XPMemberInfo
    {
        internal XPMemberInfo(DataColumn column) { Column = column; }
        internal DataColumn Column { get; }
        public string Name => Column.ColumnName;
        public bool IsKey { get; internal set; }
    }

    public class XPDictionary
    {
        internal readonly List<XPClassInfo> Classes = new List<XPClassInfo>();
    }

    /// <summary>The columns of one table or view.</summary>
    public class XPClassInfo
    {
        readonly List<XPMemberInfo> m_members = new List<XPMemberInfo>();
        internal XPClassInfo(XPDictionary dictionary, DataTable schema)
        {
            Dictionary = dictionary;
            Schema = schema;
            TableName = schema.TableName;
            foreach (DataColumn c in schema.Columns) m_members.Add(new XPMemberInfo(c));
            DataColumn key = schema.PrimaryKey.Length > 0 ? schema.PrimaryKey[0]
                : schema.Columns.Contains("ID") ? schema.Columns["ID"] : schema.Columns.Count > 0 ? schema.Columns[0] : null;
            if (key != null) { KeyProperty = FindMember(key.ColumnName); KeyProperty.IsKey = true; }
            dictionary?.Classes.Add(this);
        }
        public XPDictionary Dictionary { get; }
        public string TableName { get; }
        internal DataTable Schema { get; }
        public XPMemberInfo KeyProperty { get; }
        public ICollection<XPMemberInfo> Members => m_members;
        public XPMemberInfo FindMember(string name) => m_members.Find(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        public XPMemberInfo GetMember(string name) => FindMember(name) ?? throw new ArgumentException("No member " + name + " in " + TableName);
    }

    /// <summary>Class info made from a table's schema (as read by DataAdapter.FillSchema).</summary>
    public class DynamicDataTableClassInfo : XPClassInfo
    {
        public DynamicDataTableClassInfo(XPDictionary dictionary, DataTable table) : base(dictionary, table) { }
    }

    /// <summary>One row of a table read through an XPServerCollectionSource.</summary>
    public class XPDataTableObject : XPBaseObject
    {
        internal readonly object[] Values;
        internal XPDataTableObject(Session session, XPClassInfo classInfo, object[] values) : base(session, classInfo) { Values = values; }

        public object this[string name]
        {
            get => GetMemberValue(name);
            set => SetMemberValue(name, value);
        }

        public override object GetMemberValue(string propertyName)
        {
            XPMemberInfo m = ClassInfo.GetMember(propertyName);
            object v = Values[m.Column.Ordinal];
            return v is DBNull ? null : v;
        }

        public override void SetMemberValue(string propertyName, object newValue)
        {
            XPMemberInfo m = ClassInfo.GetMember(propertyName);
            Values[m.Column.Ordinal] = newValue ?? DBNull.Value;
        }

        /// <summary>Reads this row again from the database by its key.</summary>
        public override void Reload()
        {
            XPMemberInfo key = ClassInfo.KeyProperty;
            if (key == null) return;
            using (IDbCommand cmd = Session.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM " + ClassInfo.TableName + " WHERE [" + key.Name + "] = @key";
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@key";
                p.Value = Values[key.Column.Ordinal];
                cmd.Parameters.Add(p);
                using (IDataReader r = cmd.ExecuteReader())
                    if (r.Read())
                        foreach (XPMemberInfo m in ClassInfo.Members)
                        {
                            int i = r.GetOrdinal(m.Name);
                            Values[m.Column.Ordinal] = r.GetValue(i);
                        }
            }
        }
    }
}

namespace DevExpress.Xpo
{
    public class XPBaseObject
    {
        protected XPBaseObject(Session session, XPClassInfo classInfo) { Session = session; ClassInfo = classInfo; }
        public Session Session { get; }
        public XPClassInfo ClassInfo { get; }
        /// <summary>
        /// In this stub the base class keeps no values: GetMemberValue always returns null, and
        /// SetMemberValue and Reload do nothing, so only XPDataTableObject holds and rereads data.
        /// In XPO, XPBaseObject itself reads and writes members through its class info.
        /// </summary>
        public virtual object GetMemberValue(string propertyName) => null;
        public virtual void SetMemberValue(string propertyName, object newValue) { }
        public virtual void Reload() { }
    }

    /// <summary>Works on the connection it is given; transactions are that connection's.</summary>
    public class Session : Component
    {
        IDbConnection m_connection;
        public Session() { }
        public static Session DefaultSession => XpoDefault.Session;
        public XPDictionary Dictionary { get; } = new XPDictionary();
        public IDbConnection Connection { get => m_connection; set => m_connection = value; }
        public bool IsConnected => m_connection != null && m_connection.State == ConnectionState.Open;
        public IDbTransaction Transaction { get; private set; }

        public void Connect() { if (m_connection != null && m_connection.State != ConnectionState.Open) m_connection.Open(); }
        public void BeginTransaction() { Connect(); Transaction = m_connection.BeginTransaction(); }
        /// <summary>
        /// In this stub, committing only commits the connection's own transaction. Values set on
        /// rows stay in memory and are never written back. In XPO, CommitTransaction saves the
        /// objects changed in the session.
        /// </summary>
        public void CommitTransaction() { Transaction?.Commit(); Transaction = null; }
        public void RollbackTransaction() { Transaction?.Rollback(); Transaction = null; }
        /// <summary>Objects are not cached between reads, so there is nothing to drop.</summary>
        public void DropIdentityMap() { }

        internal IDbCommand CreateCommand()
        {
            Connect();
            IDbCommand cmd = m_connection.CreateCommand();
            cmd.Transaction = Transaction;
            return cmd;
        }
    }

    public static class XpoDefault
    {
        static Session s_session;
        public static Session Session { get => s_session ?? (s_session = new Session()); set => s_session = value; }
    }

    /// <summary>The rows of one table or view, read when first asked for and again on Reload.</summary>
    public class XPServerCollectionSource : Component, IBindingListView, ITypedList
    {
        readonly List<XPDataTableObject> m_rows = new List<XPDataTableObject>();
        bool m_loaded;
        string m_filter = "";
        string m_viewFilter;
        PropertyDescriptor m_sortProperty;
        ListSortDirection m_sortDirection;

        public event ListChangedEventHandler ListChanged;

        public XPServerCollectionSource(Session session, XPClassInfo objectClassInfo) { Session = session; ObjectClassInfo = objectClassInfo; }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }
        public bool AllowEdit { get; set; }
        public string FixedFilterString { get => m_filter; set { m_filter = value ?? ""; if (m_loaded) Reload(); } }

        public void Reload()
        {
            m_loaded = false;
            Load();
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// In this stub, every matching row is read into m_rows at once, and the grid's filter and
        /// sort then work on that list in memory. XPO's server-mode source asks the database only
        /// for the rows and order that a bound grid currently needs.
        /// </summary>
        void Load()
        {
            if (m_loaded) return;
            m_loaded = true;
            m_rows.Clear();
            if (!Session.IsConnected && Session.Connection == null) return;
            using (IDbCommand cmd = Session.CreateCommand())
            {
                // In this stub, FixedFilterString goes into the SQL WHERE clause as it stands, so
                // it must be written in the connected database's SQL. XPO instead parses this
                // string in its own criteria language.
                cmd.CommandText = "SELECT * FROM " + ObjectClassInfo.TableName + (m_filter.Trim().Length > 0 ? " WHERE " + m_filter : "")
;
                using (IDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var values = new object[ObjectClassInfo.Schema.Columns.Count];
                        foreach (XPMemberInfo m in ObjectClassInfo.Members)
                        {
                            int i;
                            try { i = r.GetOrdinal(m.Name); } catch (IndexOutOfRangeException) { values[m.Column.Ordinal] = DBNull.Value; continue; }
                            values[m.Column.Ordinal] = r.GetValue(i);
                        }
                        m_rows.Add(new XPDataTableObject(Session, ObjectClassInfo, values));
                    }
            }
            if (!string.IsNullOrEmpty(m_viewFilter)) ApplyViewFilter();
            if (m_sortProperty != null) Sort();
        }

        // The grid's column filters (criteria text close to DataView.RowFilter) are applied to the rows read.
        void ApplyViewFilter()
        {
            DataTable t = ObjectClassInfo.Schema.Clone();
            t.Constraints.Clear();
            foreach (DataColumn c in t.Columns) { c.AllowDBNull = true; c.ReadOnly = false; c.AutoIncrement = false; }
            var byRow = new Dictionary<DataRow, XPDataTableObject>();
            foreach (XPDataTableObject o in m_rows) byRow[t.Rows.Add(o.Values)] = o;
            DataRow[] kept = t.Select(m_viewFilter);
            m_rows.Clear();
            foreach (DataRow r in kept) m_rows.Add(byRow[r]);
        }

        // IBindingListView: filtering only (sorting stays one column)
        public string Filter { get => m_viewFilter; set { m_viewFilter = value; if (m_loaded) Reload(); } }
        public void RemoveFilter() { Filter = null; }
        public bool SupportsFiltering => true;
        public bool SupportsAdvancedSorting => false;
        public ListSortDescriptionCollection SortDescriptions => null;
        public void ApplySort(ListSortDescriptionCollection sorts) => throw new NotSupportedException();

        List<XPDataTableObject> Rows { get { Load(); return m_rows; } }

        // ITypedList: one property per column, so bound columns find their field by name.
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var props = new List<PropertyDescriptor>();
            foreach (XPMemberInfo m in ObjectClassInfo.Members) props.Add(new MemberDescriptor(m));
            return new PropertyDescriptorCollection(props.ToArray());
        }
        public string GetListName(PropertyDescriptor[] listAccessors) => ObjectClassInfo.TableName;

        sealed class MemberDescriptor : PropertyDescriptor
        {
            readonly XPMemberInfo m_member;
            public MemberDescriptor(XPMemberInfo m) : base(m.Name, null) { m_member = m; }
            public override Type ComponentType => typeof(XPDataTableObject);
            public override bool IsReadOnly => false;
            public override Type PropertyType => m_member.Column.DataType;
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => ((XPDataTableObject)component).GetMemberValue(m_member.Name);
            public override void SetValue(object component, object value) { ((XPDataTableObject)component).SetMemberValue(m_member.Name, value); OnValueChanged(component, EventArgs.Empty); }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        void Sort()
        {
            PropertyDescriptor p = m_sortProperty;
            int sign = m_sortDirection == ListSortDirection.Descending ? -1 : 1;
            m_rows.Sort((a, b) => sign * Comparer.Default.Compare(p.GetValue(a) ?? "", p.GetValue(b) ?? ""));
        }

        // IBindingList
        bool IBindingList.AllowEdit => AllowEdit;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowRemove => false;
        public bool IsSorted => m_sortProperty != null;
        public ListSortDirection SortDirection => m_sortDirection;
        public PropertyDescriptor SortProperty => m_sortProperty;
        public bool SupportsChangeNotification => true;
        public bool SupportsSearching => true;
        public bool SupportsSorting => true;
        public void AddIndex(PropertyDescriptor property) { }
        public object AddNew() => throw new NotSupportedException();
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_sortProperty = property; m_sortDirection = direction;
            Load();
            Sort();
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        public int Find(PropertyDescriptor property, object key) => Rows.FindIndex(r => Equals(property.GetValue(r), key));
        public void RemoveIndex(PropertyDescriptor property) { }
        public void RemoveSort() { m_sortProperty = null; Reload(); }

        // IList over the read rows
        public object this[int index] { get => Rows[index]; set => throw new NotSupportedException(); }
        public bool IsFixedSize => true;
        public bool IsReadOnly => true;
        public int Count => Rows.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public int Add(object value) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public bool Contains(object value) => value is XPDataTableObject o && Rows.Contains(o);
        public int IndexOf(object value) => value is XPDataTableObject o ? Rows.IndexOf(o) : -1;
        public void Insert(int index, object value) => throw new NotSupportedException();
        public void Remove(object value) => throw new NotSupportedException();
        public void RemoveAt(int index) => throw new NotSupportedException();
        public void CopyTo(Array array, int index) { ((ICollection)Rows).CopyTo(array, index); }
        public IEnumerator GetEnumerator() => Rows.GetEnumerator();
    }
}
