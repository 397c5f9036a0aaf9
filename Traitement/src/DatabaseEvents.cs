/*
 * Passes a connection-event callback, workstation name and login contact code unchanged to the
 * database layer's subscription method.
 */
using System;


namespace Traitement
{
    public static class DatabaseEvents
    {
        public static void SubscribeToConnectionEvents(EventHandler callback, string inWorkstationName, int inLoginContactCode)
        {
            Database.Database.SubscribeToConnectionEvents(callback, inWorkstationName, inLoginContactCode);
        }
    }   
}
