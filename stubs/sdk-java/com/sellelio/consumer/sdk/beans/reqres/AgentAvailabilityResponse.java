// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.AgentAvailabilityResponse (the SDK can't be had here):
// an agent's availability for calendar booking, as set.
package com.sellelio.consumer.sdk.beans.reqres;

import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

public class AgentAvailabilityResponse {
    private int bufferTime;
    private List<CalendarTimeSlot> calendarTimeSlots = new ArrayList<>();
    private int calendarType;
    private String id;
    private int meetingLength;
    private int minNoticeTime;
    private Map<String, CalendarDay> processedCalendarDataMap = new HashMap<>();
    private boolean success;

    public AgentAvailabilityResponse() {
    }

    public int getBufferTime() { return bufferTime; }
    public void setBufferTime(int bufferTime) { this.bufferTime = bufferTime; }
    public List<CalendarTimeSlot> getCalendarTimeSlots() { return calendarTimeSlots; }
    public void setCalendarTimeSlots(List<CalendarTimeSlot> calendarTimeSlots) { this.calendarTimeSlots = calendarTimeSlots; }
    public int getCalendarType() { return calendarType; }
    public void setCalendarType(int calendarType) { this.calendarType = calendarType; }
    public String getId() { return id; }
    public void setId(String id) { this.id = id; }
    public int getMeetingLength() { return meetingLength; }
    public void setMeetingLength(int meetingLength) { this.meetingLength = meetingLength; }
    public int getMinNoticeTime() { return minNoticeTime; }
    public void setMinNoticeTime(int minNoticeTime) { this.minNoticeTime = minNoticeTime; }
    public Map<String, CalendarDay> getProcessedCalendarDataMap() { return processedCalendarDataMap; }
    public void setProcessedCalendarDataMap(Map<String, CalendarDay> map) { this.processedCalendarDataMap = map; }
    public boolean isSuccess() { return success; }
    public void setSuccess(boolean success) { this.success = success; }
}
