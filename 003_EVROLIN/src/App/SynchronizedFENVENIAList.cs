/*
 * Wraps a PersistentObjectList that is shared between threads. It marks the list as synchronized
 * and guards each overridden read, write, copy and select with a lock on that list. The same list
 * object is the SyncRoot. DataObject.Copy, DataObject.CopyTo and FENVENIAListEnumerator also lock
 * it when they find IsSynchronized set, so all of them serialize on one monitor.
 */
using FENVENIA;
using System;
using System.Diagnostics;
using System.Linq;
using VelvaVel.Data.Persistence;
using System.Collections;
using EVROLIN.App;

namespace EVROLIN.App
{
    [DebuggerDisplay("Count = \"{Count}\" Type = \"{ObjectList.ObjectsType}\"")]
    class SynchronizedFENVENIAList : FENVENIAListImpl, ISynchronizedList
    {
        /// <summary>
        /// Создает новый экземпляр класса SynchronizedFENVENIAList 
        /// для работы с указанным списком объектов
        /// </summary>
        /// <param name="list"></param>
        public SynchronizedFENVENIAList(PersistentObjectList list)
            : base(list)
        {
            // The flag is set on the shared list itself, so every wrapper and data object holding
            // this list sees it as synchronized from now on. DataObject.ResetList then refuses to
            // move these objects to another list.
            list.IsSynchronized = true;
        }

        /// <summary>
        /// Возвращает объект из списка по его идентификатору. В случае, 
        /// если объект не существует, то возвращается null.
        /// </summary>
        public override DataObject GetByID(string UID)
        {
            lock (objectList)
            {
                return base.GetByID(UID);
            }
        }
        public override void SetByID(string UID, DataObject obj)
        {
            // An object whose own list is synchronized is rejected. obj.List is read before the
            // base null check, so a null obj fails here with NullReferenceException.
            if (obj.List.IsSynchronized)
                throw new ArgumentException("Нельзя помещать объект из синхронизированного списка в SynchronizedFENVENIAList", "obj");
            
            lock (objectList)
            {
                base.SetByID(UID, obj);
            }
        }

        /// <summary>
        /// Возвращает объект из списка по его порядковому номеру. 
        /// </summary>
        protected override DataObject GetByPos(int index)
        {
            lock (objectList)
            {
                return base.GetByPos(index);
            }
        }

        public override void Add(DataObject obj)
        {
            // Same rule as SetByID: an object from a synchronized list is refused, and a null obj
            // fails on obj.List before the base ArgumentNullException.
            if (obj.List.IsSynchronized)
                throw new ArgumentException("Нельзя добавлять объект из синхронизированного списка в SynchronizedFENVENIAList", "obj");
            
            lock (objectList)
            {
                base.Add(obj);
            }
        }
        public override void Remove(DataObject obj)
        {
            lock (objectList)
            {
                base.Remove(obj);
            }
        }
        /// <summary>
        /// The base version looks the object up and calls the virtual Remove(DataObject), which
        /// takes the lock again. Monitor locks are reentrant, so this nesting does not deadlock.
        /// </summary>
        public override void Remove(string objectId)
        {
            lock (objectList)
            {
                base.Remove(objectId);
            }
        }

        public override bool Contains(string uid)
        {
            lock (objectList)
            {
                return base.Contains(uid);
            }
        }

        public override FENVENIA.FENVENIAList Copy()
        {
            lock (objectList)
            {
                // The copy comes back as a plain FENVENIAListImpl, whose members take no lock.
                return base.Copy();
            }
        }

        public override FENVENIA.FENVENIAList Copy(string exp, bool isValuesEncoded = false) 
        {
            lock (objectList)
            {
                return base.Copy(exp, isValuesEncoded);
            }
        }

        public override FENVENIA.FENVENIAList Copy(string exp, string sort, bool isValuesEncoded = false) 
        {
            lock (objectList)
            {
                return base.Copy(exp, sort, isValuesEncoded);
            }
        }

        public override object[] Select(string exp, bool isValuesEncoded = false)
        {
            lock (objectList)
            {
                return base.Select(exp, isValuesEncoded);
            }
        }

        public override object[] Select(string exp, string sort, bool isValuesEncoded = false)
        {
            lock (objectList)
            {
                return base.Select(exp, sort, isValuesEncoded);
            }
        }

        /// <summary>
        /// Возвращает итератор по списку PersistentObject. 
        /// Т.к. мы работаем в Multithreading режиме, то нужно скопировать внутренние данные и только на копии работать
        /// </summary>
        public override IEnumerable EnumerateNative()
        {
            PersistentObject[] arrL;
            lock (objectList)
            {
                // The array is filled under the lock and enumerated outside it. Callers iterate a
                // snapshot and do not see later additions or removals.
                arrL = objectList.EnumerateNative().ToArray();
            }
            return arrL;
        }

        public object SyncRoot
        {
            get
            {
                // Callers that need several calls to be atomic can lock this object, which is the
                // same one every member here locks.
                return ObjectList;
            }
        }
    }
}
