// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.config.RemoteConfig (the SDK can't be had here):
// the SDK's remote configuration; a fresh one has no parts set and no enabled feature.
package com.sellelio.consumer.sdk.beans.config;

import com.sellelio.consumer.sdk.beans.MessageMaskingConfig;
import com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig;
import com.sellelio.consumer.sdk.beans.UserEventsConfig;

import java.util.HashSet;
import java.util.Set;

public class RemoteConfig {
    private boolean accountActive;
    private ConversationConfig conversationConfig;
    private CsatConfig csatConfig;
    private Set<String> enabledFeatures = new HashSet<>();
    private UserEventsConfig eventsConfig;
    private LiveTranslationConfig liveTranslationConfig;
    private MessageMaskingConfig messageMaskingConfig;
    private RefreshIntervals refreshIntervals;
    private long sessionTimeoutInterval;
    private UnsupportedFragmentConfig unsupportedFragmentConfig;
    private UserAuthConfig userAuthConfig;

    public RemoteConfig() {
    }

    public boolean isAccountActive() { return accountActive; }
    public void setAccountActive(boolean accountActive) { this.accountActive = accountActive; }
    public ConversationConfig getConversationConfig() { return conversationConfig; }
    public void setConversationConfig(ConversationConfig value) { conversationConfig = value; }
    public CsatConfig getCsatConfig() { return csatConfig; }
    public void setCsatConfig(CsatConfig value) { csatConfig = value; }
    public Set<String> getEnabledFeatures() { return enabledFeatures; }
    public void setEnabledFeatures(Set<String> value) { enabledFeatures = value; }
    public UserEventsConfig getEventsConfig() { return eventsConfig; }
    public void setEventsConfig(UserEventsConfig value) { eventsConfig = value; }
    public LiveTranslationConfig getLiveTranslationConfig() { return liveTranslationConfig; }
    public void setLiveTranslationConfig(LiveTranslationConfig value) { liveTranslationConfig = value; }
    public MessageMaskingConfig getMessageMaskingConfig() { return messageMaskingConfig; }
    public void setMessageMaskingConfig(MessageMaskingConfig value) { messageMaskingConfig = value; }
    public RefreshIntervals getRefreshIntervals() { return refreshIntervals; }
    public void setRefreshIntervals(RefreshIntervals value) { refreshIntervals = value; }
    public long getSessionTimeoutInterval() { return sessionTimeoutInterval; }
    public void setSessionTimeoutInterval(long value) { sessionTimeoutInterval = value; }
    public UnsupportedFragmentConfig getUnsupportedFragmentConfig() { return unsupportedFragmentConfig; }
    public void setUnsupportedFragmentConfig(UnsupportedFragmentConfig value) { unsupportedFragmentConfig = value; }
    public UserAuthConfig getUserAuthConfig() { return userAuthConfig; }
    public void setUserAuthConfig(UserAuthConfig value) { userAuthConfig = value; }
}
