// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.CalendarMessageMeta (the SDK can't be had here):
// the calendar metadata of a message; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans;

public class CalendarMessageMeta {
    public CalendarMessageMeta() {
    }
}
