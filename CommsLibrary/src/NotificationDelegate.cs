/*
 * Declares a callback type that receives a list of notification details.
 */
using System.Collections.Generic;

namespace CommsLibrary
{
    public delegate void NotificationDelegate(List<NotificationDetails> notificationDetails);
}
