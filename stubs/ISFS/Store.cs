// Stand-in for the maker's ISFS entity-framework layer (outside code that can't be had): an in-memory store of
// entities, loaded from a seed XML file, with transactions that roll back every change since they began.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ISFS.Client.DSM.Business.Entities;

namespace ISFS.Core.Business.EntityFramework
{
    public class Store
    {
        private readonly List<Entity> _rows = new List<Entity>();
        private long _nextId = 1;
        private List<Entity> _savedRows;
        private List<KeyValuePair<Entity, Entity>> _savedValues;
        private long _savedNextId;

        public IEnumerable<T> All<T>() { return _rows.OfType<T>(); }

        public T Find<T>(long id) where T : class { return _rows.FirstOrDefault(r => r.Id == id) as T; }

        /// <summary>Stores a new entity (giving it the next id); an entity already stored is left as it is.</summary>
        public T Add<T>(T entity)
        {
            var row = (Entity)(object)entity;
            if (row.Id == 0)
            {
                row.Id = _nextId++;
                _rows.Add(row);
            }
            return entity;
        }

        public void Remove(Entity entity) { _rows.Remove(entity); }

        public bool InTransaction { get { return _savedRows != null; } }

        public void Begin()
        {
            _savedRows = new List<Entity>(_rows);
            _savedValues = _rows.Select(r => new KeyValuePair<Entity, Entity>(r, r.Clone())).ToList();
            _savedNextId = _nextId;
        }

        public void Commit() { _savedRows = null; _savedValues = null; }

        /// <summary>Puts back the rows and every stored value as they were when the transaction began.</summary>
        public void Rollback()
        {
            if (_savedRows == null) return;
            _rows.Clear();
            _rows.AddRange(_savedRows);
            foreach (var pair in _savedValues)
                for (var t = pair.Key.GetType(); t != null; t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(pair.Key, f.GetValue(pair.Value));
            _nextId = _savedNextId;
            Commit();
        }

        /// <summary>
        /// Loads a seed file: each element names an entity class, its attributes set the properties of that name
        /// (an entity-typed property takes the key of an entity stored earlier), and a nested element gets its
        /// parent in the property of the parent's type.
        /// </summary>
        public static Store Load(string seedFile)
        {
            var store = new Store();
            foreach (var element in XDocument.Load(seedFile).Root.Elements())
                store.Load(element, null);
            return store;
        }

        private void Load(XElement element, Entity parent)
        {
            var type = typeof(Entity).Assembly.GetType(typeof(Entity).Namespace + "." + element.Name.LocalName, true);
            var entity = (Entity)Activator.CreateInstance(type);
            foreach (var attribute in element.Attributes())
            {
                var property = type.GetProperty(attribute.Name.LocalName);
                if (property == null)
                    throw new FormatException("Unknown attribute " + attribute.Name + " of " + element.Name);
                property.SetValue(entity, Value(property.PropertyType, attribute.Value), null);
            }
            if (parent != null)
                type.GetProperties().First(p => p.CanWrite && p.PropertyType.IsInterface && p.PropertyType.IsInstanceOfType(parent))
                    .SetValue(entity, parent, null);
            Add(entity);
            foreach (var child in element.Elements())
                Load(child, entity);
        }

        private object Value(Type type, string text)
        {
            if (type.IsInterface)
            {
                var match = _rows.FirstOrDefault(r => type.IsInstanceOfType(r) && string.Equals(r.Key, text, StringComparison.OrdinalIgnoreCase));
                if (match == null)
                    throw new FormatException("No " + type.Name + " '" + text + "' in the seed file before its use");
                return match;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
