/*
 * Reduces the current herd to what differs from the original herd. It matches animals by
 * dictionary key. For each match, it strips from every generic ObservableCollection, List and
 * Dictionary property the entries whose XML serialization also appears in the original. It then
 * compares the other writable properties by their serialized XML. Identical animals are removed,
 * and any kept animal clears HerdDetails.ContainsFullData. Serializers are cached per runtime
 * type, and ReduceCurrentHerd sets that cache to null when it finishes, so it must be the last
 * call on an instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class HerdComparer
    {
        public Herd OriginalHerd { get; private set; }
        public Herd CurrentHerd { get; private set; }
        /// <summary>
        /// Caches one XmlSerializer per runtime type, because building one is expensive and every
        /// property value is serialized repeatedly.
        /// </summary>
        private Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

        public HerdComparer(Herd originalHerd, Herd currentHerd)
        {
            this.OriginalHerd = originalHerd;
            this.CurrentHerd = currentHerd;
        }

        /// <summary>
        /// Mutates CurrentHerd in place. Animals with no key in OriginalHerd are left untouched.
        /// </summary>
        public void ReduceCurrentHerd()
        {
            // if one of the herds is not initialized then exit
            if (this.OriginalHerd == null ||
                this.CurrentHerd == null)
            {
                return;
            }
            // Get all properties from type "Animal" which are writable and are generic observable collections / Lists / Dictionaries
            // these will be treated like hash tables, ignoring the sorting.
            var setProps = typeof(Animal).GetProperties()
                .Where(p => p.CanWrite &&
                        p.PropertyType.IsGenericType &&
                    (p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.ObjectModel.ObservableCollection<>) ||
                     p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>) ||
                     p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))).ToDictionary(p => p, p => p.PropertyType.GetGenericTypeDefinition());       
            // Get all properties from type "Animal" which are writable and are not generic observable collections / Lists / Dictionaries
            var setProps2 = typeof(Animal).GetProperties().Where(p => p.CanWrite && !setProps.ContainsKey(p)).ToArray();
            // Iterates a snapshot, so removing animals from the dictionary inside the loop does
            // not break enumeration.
            foreach (var item in this.CurrentHerd.Animals.ToArray())
            {
                Animal oriAnimal;
                if (this.OriginalHerd.Animals.TryGetValue(item.Key, out oriAnimal))
                {
                    var modFlag = false;
                    foreach (var prop in setProps)
                    {
                        if (prop.Value == typeof(System.Collections.ObjectModel.ObservableCollection<>))
                        {
                            // The dynamic cast lets the runtime bind the generic
                            // ReduceCollection<T> to the property's actual element type.
                            if (ReduceCollection((dynamic)prop.Key.GetValue(oriAnimal, null), (dynamic)prop.Key.GetValue(item.Value, null)))
                            {
                                modFlag = true;
                            }
                        }
                        else if (prop.Value == typeof(System.Collections.Generic.List<>))
                        {
                            if (ReduceList((dynamic)prop.Key.GetValue(oriAnimal, null), (dynamic)prop.Key.GetValue(item.Value, null)))
                            {
                                modFlag = true;
                            }
                        }
                        else if (prop.Value == typeof(System.Collections.Generic.Dictionary<,>))
                        {
                            if (ReduceDictionary((dynamic)prop.Key.GetValue(oriAnimal, null), (dynamic)prop.Key.GetValue(item.Value, null)))
                            {
                                modFlag = true;
                            }
                        }
                    }

                    // The collections have already been pruned at this point, so a kept animal
                    // holds only its new collection entries. For example, original readings {A,B}
                    // and current {A,C} leave the current animal with {C}.
                    if (modFlag)
                    {
                        this.CurrentHerd.HerdDetails.ContainsFullData = false;
                    }
                    else if (PropertiesEqual(setProps2, oriAnimal, item.Value))
                    {
                        // Reached only when no collection had new entries and every other property
                        // serialized identically.
                        this.CurrentHerd.Animals.Remove(item.Key);
                    }
                    else
                    {
                        // The properties differ, so the animal stays. Its collections may still
                        // have been pruned above.
                        this.CurrentHerd.HerdDetails.ContainsFullData = false;
                    }
                }
            }
            // After this, SerializeObject on this instance has no cache to use.
            this.serializers = null; // Free serializer memory
        }

        private bool PropertiesEqual(PropertyInfo[] t, Animal originalAnimal, Animal currentAnimal)
        {
            foreach (var item in t)
            {
                // Comparing the XML text compares reference-type values by content rather than by
                // reference.
                var xmlOriginalValue = this.SerializeObject(item.GetValue(originalAnimal, null));
                var xmlCurrentValue = this.SerializeObject(item.GetValue(currentAnimal, null));
                if (xmlOriginalValue != xmlCurrentValue)
                {
                    return false;
                }
            }
            return true;
        }

        private bool ReduceCollection<T>(ICollection<T> originalCollection, ICollection<T> currentCollection)
        {
            // Duplicates collapse in the set, so each current item matching any original item is
            // removed, even if it appears more often than in the original.
            HashSet<string> serializedHash = new HashSet<string>(originalCollection.Select(c => this.SerializeObject(c)));

            var modFlag = false;
            foreach (T item in currentCollection.ToArray())
            {
                var serialized = this.SerializeObject(item);
                if (serializedHash.Contains(serialized))
                {
                    // Remove uses the collection's own equality, applied to the same instance
                    // taken from the snapshot.
                    currentCollection.Remove(item);
                }
                else
                {
                    modFlag = true;
                }                
            }

            return modFlag;
        }

        private bool ReduceList<T>(List<T> originalCollection, List<T> currentCollection)
        {
            HashSet<string> serializedHash = new HashSet<string>(originalCollection.Select(c => this.SerializeObject(c)));

            var modFlag = false;
            foreach (var item in currentCollection.ToArray())
            {
                var serialized = this.SerializeObject(item);
                if (serializedHash.Contains(serialized))
                {
                    currentCollection.Remove(item);
                }
                else
                {
                    modFlag = true;
                }
            }

            return modFlag;
        }

        private bool ReduceDictionary<T1, T2>(Dictionary<T1, T2> originalCollection, Dictionary<T1, T2> currentCollection)
        {
            // Each entry's key and value text are joined, so an entry matches only when both its
            // key and its value serialize the same.
            HashSet<string> serializedHash = new HashSet<string>(originalCollection.Select(c => this.SerializeObject(c.Key, c.Value)));

            var modFlag = false;
            foreach (var item in currentCollection.ToArray())
            {
                var serialized = this.SerializeObject(item.Key, item.Value);
                if (serializedHash.Contains(serialized))
                {
                    currentCollection.Remove(item.Key);
                }
                else
                {
                    modFlag = true;
                }
            }

            return modFlag;
        }

        private string SerializeObject<T1, T2>(T1 toSerialize1, T2 toSerialize2)
        {
            // The string is the key XML followed by the value XML.
            return this.SerializeObject(toSerialize1) + this.SerializeObject(toSerialize2);
        }
        
        public string SerializeObject<T>(T toSerialize)
        {
            XmlSerializer xmlSerializer = this.GetSerializer(toSerialize);
            using (StringWriter textWriter = new StringWriter())
            {
                // An XmlNode[] whose first node has the value DBNull maps to an empty string, so
                // two such values compare as equal.
                if (toSerialize != null && 
                    toSerialize.GetType().Name.Equals("XmlNode[]") &&
                    ((XmlNode[])(object)toSerialize)[0].Value.Equals("DBNull"))
                {
                    return "";
                }

                xmlSerializer.Serialize(textWriter, toSerialize);
                return textWriter.ToString();
            }
        }

        private XmlSerializer GetSerializer<T>(T obj)
        {
            // A null value of any type gets the string serializer, so two nulls produce the same
            // text and compare as equal.
            var type = obj != null ? obj.GetType() : typeof(string);
            XmlSerializer result = null;
            if (!this.serializers.TryGetValue(type, out result))
            {
                result = new XmlSerializer(type);
                this.serializers.Add(type, result);
            }
            return result;
        }
    }
}
