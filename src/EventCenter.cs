using System;
using System.Collections.Generic;
using UnityEngine.Events;

/// <summary>
/// Named events: EventTrigger calls each listener added under that name.
/// </summary>
public class EventCenter : BaseManager<EventCenter>
{
    private Dictionary<string, Delegate> eventDic = new Dictionary<string, Delegate>();

    public void AddEventListener<T>(string name, UnityAction<T> action)
    {
        eventDic[name] = Delegate.Combine(eventDic.GetValueOrDefault(name), action);
    }

    public void EventTrigger<T>(string name, T info)
    {
        (eventDic.GetValueOrDefault(name) as UnityAction<T>)?.Invoke(info);
    }
}
