#region using directives

using System;

#endregion

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of the persisted objects: identity and the bookkeeping the store keeps for each one.
    /// A new object has an empty Id, Version 0 and is not removed.
    /// </summary>
    [Serializable]
    public abstract class ObjectBase
    {
        #region Fields

        private Guid     m_id;
        private DateTime m_timestamp;
        private int      m_version;
        private bool     m_isRemoved;

        #endregion

        #region Public methods

        /// <summary>
        /// Gets or sets the identifier of the object.
        /// </summary>
        public Guid Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Gets or sets the time the object was last written.
        /// </summary>
        public DateTime Timestamp
        {
            get { return m_timestamp; }
            set { m_timestamp = value; }
        }

        /// <summary>
        /// Gets or sets the version of the object, raised each time it is re-versioned.
        /// </summary>
        public int Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        /// <summary>
        /// Gets or sets whether the object is marked as removed.
        /// </summary>
        public bool IsRemoved
        {
            get { return m_isRemoved; }
            set { m_isRemoved = value; }
        }

        #endregion
    }

    /// <summary>
    /// Names the stored item a class maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ItemAttribute : Attribute
    {
        private readonly string m_name;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemAttribute"/> class.
        /// </summary>
        public ItemAttribute(string name)
        {
            m_name = name;
        }

        /// <summary>
        /// The name of the stored item.
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }
    }

    /// <summary>
    /// Names the stored field a property or field maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class FieldAttribute : Attribute
    {
        private readonly string m_name;
        private Type            m_type;

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldAttribute"/> class.
        /// </summary>
        public FieldAttribute(string name)
        {
            m_name = name;
        }

        /// <summary>
        /// The name of the stored field.
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// The type the field is stored as, where it differs from the member's own.
        /// </summary>
        public Type Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
    }
}
