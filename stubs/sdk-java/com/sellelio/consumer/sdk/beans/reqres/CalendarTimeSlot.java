// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.CalendarTimeSlot (the SDK can't be had here):
// a time slot of an agent's calendar; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.reqres;

public class CalendarTimeSlot {
    public CalendarTimeSlot() {
    }
}
