// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.UserEventsConfig (the SDK can't be had here):
// the limits on user events, as set.
package com.sellelio.consumer.sdk.beans;

public class UserEventsConfig {
    private long maxAllowedEventsPerDay;
    private long maxAllowedPropertiesPerEvent;
    private int maxCharsPerEventName;
    private int maxCharsPerEventPropertyName;
    private int maxCharsPerEventPropertyValue;
    private long maxDelayInMillisUntilUpload;
    private long maxEventsPerBatch;
    private long triggerUploadOnEventsCount;

    public UserEventsConfig() {
    }

    public long getMaxAllowedEventsPerDay() { return maxAllowedEventsPerDay; }
    public void setMaxAllowedEventsPerDay(long value) { maxAllowedEventsPerDay = value; }
    public long getMaxAllowedPropertiesPerEvent() { return maxAllowedPropertiesPerEvent; }
    public void setMaxAllowedPropertiesPerEvent(long value) { maxAllowedPropertiesPerEvent = value; }
    public int getMaxCharsPerEventName() { return maxCharsPerEventName; }
    public void setMaxCharsPerEventName(int value) { maxCharsPerEventName = value; }
    public int getMaxCharsPerEventPropertyName() { return maxCharsPerEventPropertyName; }
    public void setMaxCharsPerEventPropertyName(int value) { maxCharsPerEventPropertyName = value; }
    public int getMaxCharsPerEventPropertyValue() { return maxCharsPerEventPropertyValue; }
    public void setMaxCharsPerEventPropertyValue(int value) { maxCharsPerEventPropertyValue = value; }
    public long getMaxDelayInMillisUntilUpload() { return maxDelayInMillisUntilUpload; }
    public void setMaxDelayInMillisUntilUpload(long value) { maxDelayInMillisUntilUpload = value; }
    public long getMaxEventsPerBatch() { return maxEventsPerBatch; }
    public void setMaxEventsPerBatch(long value) { maxEventsPerBatch = value; }
    public long getTriggerUploadOnEventsCount() { return triggerUploadOnEventsCount; }
    public void setTriggerUploadOnEventsCount(long value) { triggerUploadOnEventsCount = value; }
}
