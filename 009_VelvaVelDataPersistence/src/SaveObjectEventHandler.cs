/*
 * Declares the callback signatures for the save and delete events.
 */
using System;

namespace VelvaVel.Data.Persistence
{
  public delegate void SaveObjectEventHandler(PersistentObject obj);
  public delegate void DeleteObjectEventHandler(string uid, Type type);
}
