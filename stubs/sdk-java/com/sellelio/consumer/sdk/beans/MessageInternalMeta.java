// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.MessageInternalMeta (the SDK can't be had here):
// a message's internal metadata: the calendar metadata it carries.
package com.sellelio.consumer.sdk.beans;

public class MessageInternalMeta {
    private CalendarMessageMeta calendarMessageMeta;

    public MessageInternalMeta() {
    }

    public CalendarMessageMeta getCalendarMessageMeta() { return calendarMessageMeta; }
    public void setCalendarMessageMeta(CalendarMessageMeta calendarMessageMeta) { this.calendarMessageMeta = calendarMessageMeta; }
}
