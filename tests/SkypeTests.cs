/*
 * Checks that the ActiveX wrappers for the Skype contact combo and the contact list turn each
 * control event into the matching .NET event, with the wrapper as sender and every argument passed
 * through by reference or value. It also checks that the Skype settings object keeps a ringtone
 * per id. Each event test subscribes handlers that record a name, fires every multicaster method
 * once, and then compares the recorded names with the firing order.
 */
using System;
using System.Collections.Generic;
using AxSKYPECONTACTSLib;
using SKYPE4COMLib;
using Xunit;

public class SkypeTests
{
    /// <summary>
    /// These empty implementations give distinct objects that Assert.Same can match against what
    /// arrives in the event arguments.
    /// </summary>
    class TestUsers : UserCollection { }
    class TestCall : Call { }

    /// <summary>
    /// A user object from the Skype automation library, passed into the events and matched by
    /// reference.
    /// </summary>
    readonly User user = new SkypeClass().get_User("echo123");
    readonly UserCollection users = new TestUsers();
    readonly Call call = new TestCall();

    [Fact]
    public void ComboEventsReachTheWrapperHandlers()
    {
        var combo = new AxSkypeContactCombo();
        var seen = new List<string>();
        combo.SelectionChange += (s, e) => { Assert.Same(combo, s); Assert.Same(user, e.user); seen.Add("SelectionChange"); };
        combo.OnlineStatusChange += (s, e) => { Assert.Same(combo, s); Assert.Same(user, e.user); Assert.Equal(TOnlineStatus.olsOnline, e.status); seen.Add("OnlineStatusChange"); };
        combo.CallStatusChange += (s, e) => { Assert.Same(combo, s); Assert.Same(call, e.call); Assert.Equal(TCallStatus.clsRinging, e.status); seen.Add("CallStatusChange"); };
        // The connection status arrives as the integer isConnected, 1 in this test.
        combo.ConnectionStatusEvent += (s, e) => { Assert.Same(combo, s); Assert.Equal(1, e.isConnected); seen.Add("ConnectionStatus"); };
        combo.LoadingFinished += (s, e) => { Assert.Same(combo, s); seen.Add("LoadingFinished"); };

        // The multicaster is built around the wrapper, and each of its methods stands for one
        // control event that the wrapper should raise.
        var control = new AxSkypeContactComboEventMulticaster(combo);
        control.SelectionChange(user);
        control.OnlineStatusChange(user, TOnlineStatus.olsOnline);
        control.CallStatusChange(call, TCallStatus.clsRinging);
        control.ConnectionStatus(1);
        control.LoadingFinished();

        Assert.Equal(new[] { "SelectionChange", "OnlineStatusChange", "CallStatusChange", "ConnectionStatus", "LoadingFinished" }, seen);
    }

    [Fact]
    public void ListEventsReachTheWrapperHandlers()
    {
        var list = new AxSkypeContactList();
        var seen = new List<string>();
        list.SelectionChange += (s, e) => { Assert.Same(list, s); Assert.Same(users, e.users); seen.Add("SelectionChange"); };
        list.OnlineStatusChange += (s, e) => { Assert.Same(list, s); Assert.Same(user, e.user); Assert.Equal(TOnlineStatus.olsOffline, e.status); seen.Add("OnlineStatusChange"); };
        list.CallStatusChange += (s, e) => { Assert.Same(list, s); Assert.Same(call, e.call); Assert.Equal(TCallStatus.clsFinished, e.status); seen.Add("CallStatusChange"); };
        // Status 0 is used here, while the combo test uses 1, so both values are seen to pass
        // through.
        list.ConnectionStatusEvent += (s, e) => { Assert.Same(list, s); Assert.Equal(0, e.isConnected); seen.Add("ConnectionStatus"); };
        // CustomEvent carries both the id string and the user collection.
        list.CustomEvent += (s, e) => { Assert.Same(list, s); Assert.Equal("menu1", e.id); Assert.Same(users, e.users); seen.Add("CustomEvent"); };
        list.LoadingFinished += (s, e) => { Assert.Same(list, s); seen.Add("LoadingFinished"); };
        list.DoubleClickEvent += (s, e) => { Assert.Same(list, s); Assert.Same(user, e.user); seen.Add("DoubleClick"); };
        list.ReturnClick += (s, e) => { Assert.Same(list, s); Assert.Same(user, e.user); seen.Add("ReturnClick"); };
        list.EscClick += (s, e) => { Assert.Same(list, s); seen.Add("EscClick"); };

        var control = new AxSkypeContactListEventMulticaster(list);
        control.SelectionChange(users);
        control.OnlineStatusChange(user, TOnlineStatus.olsOffline);
        control.CallStatusChange(call, TCallStatus.clsFinished);
        control.ConnectionStatus(0);
        control.CustomEvent("menu1", users);
        control.LoadingFinished();
        control.DoubleClick(user);
        control.ReturnClick(user);
        control.EscClick();

        Assert.Equal(new[] { "SelectionChange", "OnlineStatusChange", "CallStatusChange", "ConnectionStatus", "CustomEvent", "LoadingFinished", "DoubleClick", "ReturnClick", "EscClick" }, seen);
    }

    [Fact]
    public void SettingsSetARingtoneAndReadItsStatus()
    {
        var settings = new SettingsClass();
        // A GUID makes the id new, so its status starts false whatever earlier runs set.
        string id = "test-" + Guid.NewGuid();
        Assert.False(settings.get_RingToneStatus(id));
        settings.set_RingTone(id, "/tmp/ring.wav");
        Assert.True(settings.get_RingToneStatus(id));
        // Status is kept per id, so a different id stays false after this one is set.
        Assert.False(settings.get_RingToneStatus(id + "-other"));
    }
}
