// Stand-in for the persistence library's session (DevExpress.Xpo.Session) over an XML data set file: it reads
// the file named by the connection string's Data Source, keeps the objects in memory, hands them out by class
// and key (references resolved), gives new objects their keys, and writes the file on commit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public class Session {
        readonly string path;
        readonly DataSet data = new DataSet("Data");
        readonly Dictionary<Type, List<object>> objects = new Dictionary<Type, List<object>>();
        readonly List<object> objectsToSave = new List<object>();
        bool loading;

        public Session(string connectionString) {
            ConnectionString = connectionString;
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            path = Path.GetFullPath((string)builder["Data Source"]);
            if(File.Exists(path)) data.ReadXml(path, XmlReadMode.ReadSchema);
        }
        public string ConnectionString { get; }

        public IList GetObjects(Type type) {
            return Stored(type).ToList();
        }
        public object GetObjectByKey(Type type, object key) {
            PropertyInfo keyProperty = XPClassInfo.Get(type).Key;
            return key == null || key is DBNull ? null : Stored(type).FirstOrDefault(o => Equals(keyProperty.GetValue(o), key));
        }
        public T GetObjectByKey<T>(object key) {
            return (T)GetObjectByKey(typeof(T), key);
        }
        public IList GetObjectsToSave() {
            return objectsToSave.ToList();
        }
        internal void ObjectChanged(object obj) {
            if(!loading && !objectsToSave.Contains(obj)) objectsToSave.Add(obj);
        }

        // Stores an object: a new one's auto-generated key is given here; a natural key must be set and, like a
        // unique index's given value, unique among the other stored objects.
        public void Save(object obj) {
            List<object> stored = Stored(obj.GetType());
            bool isNew = !stored.Contains(obj);
            XPClassInfo info = XPClassInfo.Get(obj.GetType());
            PropertyInfo key = info.Key;
            if(isNew && info.IsAutoKey)
                key.SetValue(obj, key.PropertyType == typeof(Guid) ? (object)Guid.NewGuid()
                    : stored.Select(o => (int)key.GetValue(o)).DefaultIfEmpty(0).Max() + 1);
            foreach(PropertyInfo member in info.Members.Where(m => m == key ? !info.IsAutoKey
                        : m.GetCustomAttribute<IndexedAttribute>()?.Unique == true)) {
                object value = member.GetValue(obj);
                if(value == null ? member == key : stored.Any(o => o != obj && Equals(member.GetValue(o), value)))
                    throw new InvalidOperationException($"{obj.GetType().Name}: {member.Name} must be {(value == null ? "given" : "unique")}.");
            }
            if(isNew) stored.Add(obj);
        }
        // Removes an object; the references that pointed at it are cleared.
        public void Delete(object obj) {
            Stored(obj.GetType()).Remove(obj);
            objectsToSave.Remove(obj);
            foreach(var pair in objects.ToList())
                foreach(PropertyInfo reference in XPClassInfo.Get(pair.Key).References)
                    foreach(object o in pair.Value.Where(o => reference.GetValue(o) == obj)) reference.SetValue(o, null);
        }
        public void CommitTransaction() {
            foreach(object obj in objectsToSave.ToList()) Save(obj);
            objectsToSave.Clear();
            foreach(var pair in objects) {
                DataTable table = Table(pair.Key);
                table.Rows.Clear();
                foreach(object obj in pair.Value) {
                    DataRow row = table.NewRow();
                    foreach(PropertyInfo member in XPClassInfo.Get(pair.Key).Members) {
                        object value = member.GetValue(obj);
                        if(value != null && XPClassInfo.IsPersistent(member.PropertyType))
                            value = XPClassInfo.Get(value.GetType()).Key.GetValue(value);
                        row[member.Name] = value ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            data.WriteXml(path, XmlWriteMode.WriteSchema);
        }
        // Creates the tables and columns of the given persistent classes that the data set lacks.
        public void UpdateSchema(params Type[] types) {
            foreach(Type type in types.Where(t => XPClassInfo.IsPersistent(t) && !t.IsAbstract)) Table(type);
        }

        DataTable Table(Type type) {
            DataTable table = data.Tables[type.FullName] ?? data.Tables.Add(type.FullName);
            foreach(PropertyInfo member in XPClassInfo.Get(type).Members.Where(m => !table.Columns.Contains(m.Name)))
                table.Columns.Add(member.Name, XPClassInfo.IsPersistent(member.PropertyType)
                    ? XPClassInfo.Get(member.PropertyType).Key.PropertyType : member.PropertyType);
            return table;
        }
        // The stored objects of a class, loaded from the data set on first use: values first, then references.
        List<object> Stored(Type type) {
            if(objects.TryGetValue(type, out List<object> stored)) return stored;
            objects[type] = stored = new List<object>();
            DataTable table = data.Tables[type.FullName];
            if(table == null) return stored;
            XPClassInfo info = XPClassInfo.Get(type);
            PropertyInfo[] members = info.Members.Where(m => table.Columns.Contains(m.Name)).ToArray();
            bool wasLoading = loading;
            loading = true;
            try {
                foreach(DataRow row in table.Rows) {
                    object obj = Activator.CreateInstance(type, this);
                    foreach(PropertyInfo member in members.Except(info.References).Where(m => row[m.Name] != DBNull.Value))
                        member.SetValue(obj, row[member.Name]);
                    stored.Add(obj);
                }
                for(int i = 0; i < stored.Count; i++)
                    foreach(PropertyInfo member in members.Intersect(info.References))
                        member.SetValue(stored[i], GetObjectByKey(member.PropertyType, table.Rows[i][member.Name]));
            }
            finally {
                loading = wasLoading;
            }
            return stored;
        }
    }
}
