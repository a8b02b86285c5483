// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.fragment.CalendarEventFragment (the SDK can't be had here):
// a calendar event in a message: its time span, provider, participants and time zone.
package com.sellelio.consumer.sdk.beans.fragment;

import java.util.HashSet;
import java.util.Set;

public class CalendarEventFragment extends MessageFragment {
    private long endMillis;
    private String eventId;
    private int eventProviderType;
    private Set<Long> participantIds = new HashSet<>();
    private long startMillis;
    private String userTimeZone;

    public CalendarEventFragment() {
    }

    public long getEndMillis() { return endMillis; }
    public void setEndMillis(long endMillis) { this.endMillis = endMillis; }
    public String getEventId() { return eventId; }
    public void setEventId(String eventId) { this.eventId = eventId; }
    public int getEventProviderType() { return eventProviderType; }
    public void setEventProviderType(int eventProviderType) { this.eventProviderType = eventProviderType; }
    public Set<Long> getParticipantIds() { return participantIds; }
    public void setParticipantIds(Set<Long> participantIds) { this.participantIds = participantIds; }
    public long getStartMillis() { return startMillis; }
    public void setStartMillis(long startMillis) { this.startMillis = startMillis; }
    public String getUserTimeZone() { return userTimeZone; }
    public void setUserTimeZone(String userTimeZone) { this.userTimeZone = userTimeZone; }
}
