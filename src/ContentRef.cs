/*
 * A serializable reference to a content entry of type T that stores only the entry's id string,
 * with value equality over that id. Strings convert implicitly, so a ref can be assigned straight
 * from an id.
 */
namespace RG.ContentSystem.Core
{
    using System;

    using UnityEngine;

    [Serializable]
    public struct ContentRef<T> : IEquatable<ContentRef<T>> where T : ContentEntry
    {
        /// <summary>
        /// Unity serializes this private field, so the id is saved with the asset while Id stays
        /// read-only.
        /// </summary>
        [SerializeField]
        private string id;

        /// <summary>
        /// Returns the Id of the referenced entry.
        /// </summary>
        public string Id => this.id;

        public Type Type => typeof(T);

        /// <summary>
        /// The default struct has a null id, so it is empty.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(this.id);

        public ContentRef(string id)
        {
            this.id = id;
        }

        public bool Equals(ContentRef<T> other)
        {
            // A null id and an empty id are both IsEmpty and compare equal.
            return this.IsEmpty ? other.IsEmpty : this.id == other.id;
        }

        public override bool Equals(object obj)
        {
            // A ref with a different type argument fails this pattern and is unequal even with the
            // same id.
            if (obj is ContentRef<T> ce)
            {
                return this.Equals(ce);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Every empty ref, the default one among them, hashes alike.
            if (this.IsEmpty)
            {
                return 0;
            }

            return this.id.GetHashCode();
        }

        public override string ToString()
        {
            // For T named Item and id "sword", this yields [Item] 'sword'.
            return $"[{this.Type.Name}] '{this.id}'";
        }

        /// <summary>
        /// The id is only stored here; nothing checks that a matching entry exists.
        /// </summary>
        public static implicit operator ContentRef<T>(string id)
        {
            return new ContentRef<T>(id);
        }

        public static bool operator ==(ContentRef<T> left, ContentRef<T> right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ContentRef<T> left, ContentRef<T> right)
        {
            return !left.Equals(right);
        }
    }
}
