/*
 * Drives both contact wrappers without hosting the controls. It subscribes printing handlers to
 * every event, then calls each multicaster method in DispId order, 1 to 5 for the combo and 1 to 9
 * for the list, so every event fires exactly once. One real Skype user is fetched and reused,
 * while the collection and call are local classes. Last, it reads a ringtone status, sets ringtone
 * 1 and reads it again, then reads ringtone 2, which was not touched.
 */
using System;
using AxSKYPECONTACTSLib;
using SKYPE4COMLib;

// The example of the two Skype libraries. The ActiveX controls can't be hosted here, so it plays
// the controls' side by calling the multicasters as the controls' COM events would.
class Program
{
    /// <summary>
    /// UserCollection and Call declare no members, so plain classes can implement them; ToString
    /// gives the handlers readable text to print.
    /// </summary>
    class ExampleUsers : UserCollection { public override string ToString() { return "users echo123, echo456"; } }
    class ExampleCall : Call { public override string ToString() { return "call 1"; } }

    static void Main()
    {
        // Creating SkypeClass is a real COM activation, so the Skype client's class must be
        // registered for this line to succeed.
        User user = new SkypeClass().get_User("dana.levi");
        UserCollection users = new ExampleUsers();
        Call call = new ExampleCall();

        AxSkypeContactCombo combo = new AxSkypeContactCombo();
        // Reading e.user.OnlineStatus inside a handler calls back into Skype through the User
        // interface.
        combo.SelectionChange += (s, e) => Console.WriteLine("combo SelectionChange: user {0}", e.user.OnlineStatus);
        combo.OnlineStatusChange += (s, e) => Console.WriteLine("combo OnlineStatusChange: user {0}, {1}", e.user.OnlineStatus, e.status);
        combo.CallStatusChange += (s, e) => Console.WriteLine("combo CallStatusChange: {0}, {1}", e.call, e.status);
        combo.ConnectionStatusEvent += (s, e) => Console.WriteLine("combo ConnectionStatusEvent: {0}", e.isConnected);
        combo.LoadingFinished += (s, e) => Console.WriteLine("combo LoadingFinished, sender is the combo: {0}", s == combo);
        // Built with the combo in the same way CreateSink builds it; each of the next five calls
        // plays one COM event.
        AxSkypeContactComboEventMulticaster comboEvents = new AxSkypeContactComboEventMulticaster(combo);
        comboEvents.SelectionChange(user);
        comboEvents.OnlineStatusChange(user, TOnlineStatus.olsOnline);
        comboEvents.CallStatusChange(call, TCallStatus.clsRinging);
        comboEvents.ConnectionStatus(1);
        comboEvents.LoadingFinished();

        AxSkypeContactList list = new AxSkypeContactList();
        list.SelectionChange += (s, e) => Console.WriteLine("list SelectionChange: {0}", e.users);
        list.OnlineStatusChange += (s, e) => Console.WriteLine("list OnlineStatusChange: user {0}, {1}", e.user.OnlineStatus, e.status);
        list.CallStatusChange += (s, e) => Console.WriteLine("list CallStatusChange: {0}, {1}", e.call, e.status);
        list.ConnectionStatusEvent += (s, e) => Console.WriteLine("list ConnectionStatusEvent: {0}", e.isConnected);
        list.CustomEvent += (s, e) => Console.WriteLine("list CustomEvent: {0}, {1}", e.id, e.users);
        list.LoadingFinished += (s, e) => Console.WriteLine("list LoadingFinished");
        list.DoubleClickEvent += (s, e) => Console.WriteLine("list DoubleClickEvent: user {0}", e.user.OnlineStatus);
        list.ReturnClick += (s, e) => Console.WriteLine("list ReturnClick: user {0}", e.user.OnlineStatus);
        list.EscClick += (s, e) => Console.WriteLine("list EscClick, sender is the list: {0}", s == list);
        // Bound to the list; the nine calls below follow the list interface's DispIds 1 to 9.
        AxSkypeContactListEventMulticaster listEvents = new AxSkypeContactListEventMulticaster(list);
        listEvents.SelectionChange(users);
        listEvents.OnlineStatusChange(user, TOnlineStatus.olsOffline);
        listEvents.CallStatusChange(call, TCallStatus.clsFinished);
        listEvents.ConnectionStatus(0);
        listEvents.CustomEvent("menu1", users);
        listEvents.LoadingFinished();
        listEvents.DoubleClick(user);
        listEvents.ReturnClick(user);
        listEvents.EscClick();

        SettingsClass settings = new SettingsClass();
        // Printing the value before and after set_RingTone shows whether the set took effect; id
        // "2" then checks a ringtone that was left alone.
        Console.WriteLine("ringtone 1 on: {0}", settings.get_RingToneStatus("1"));
        settings.set_RingTone("1", "/usr/share/sounds/ring.wav");
        Console.WriteLine("ringtone 1 set, on: {0}", settings.get_RingToneStatus("1"));
        Console.WriteLine("ringtone 2 on: {0}", settings.get_RingToneStatus("2"));
    }
}
