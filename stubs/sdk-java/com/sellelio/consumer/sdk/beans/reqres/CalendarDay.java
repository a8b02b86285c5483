// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.CalendarDay (the SDK can't be had here):
// a day of an agent's processed calendar data; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.reqres;

public class CalendarDay {
    public CalendarDay() {
    }
}
