// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.fragment.TemplateFragment (the SDK can't be had here):
// a templated fragment of a given template type, made of sections keyed by SectionKey.
package com.sellelio.consumer.sdk.beans.fragment;

import java.util.ArrayList;
import java.util.List;

public abstract class TemplateFragment extends MessageFragment {
    private final String templateType;
    private List<Section> sections = new ArrayList<>();

    public TemplateFragment(String templateType) {
        this.templateType = templateType;
    }

    public String getTemplateType() { return templateType; }
    public List<Section> getSections() { return sections; }
    public void setSections(List<Section> sections) { this.sections = sections; }

    /** The fragments of the section with that key, or null when no section has it. */
    public List<MessageFragment> getFragmentsForSection(SectionKey key) {
        Section section = findSection(key);
        return section == null ? null : section.getFragments();
    }

    /** The first fragment of the section with that key, or null when there is none. */
    public MessageFragment getSingleFragmentFromSection(SectionKey key) {
        List<MessageFragment> fragments = getFragmentsForSection(key);
        return fragments == null || fragments.isEmpty() ? null : fragments.get(0);
    }

    /** Puts a section of that key holding the given fragments in place of the section of that key (added when none). */
    public void replaceSection(SectionKey key, List<MessageFragment> fragments) {
        Section section = new Section();
        section.setSectionKey(key);
        section.setFragments(fragments);
        if (sections == null) {
            sections = new ArrayList<>();
        }
        for (int i = 0; i < sections.size(); i++) {
            if (sections.get(i).getSectionKey() == key) {
                sections.set(i, section);
                return;
            }
        }
        sections.add(section);
    }

    private Section findSection(SectionKey key) {
        if (sections != null) {
            for (Section section : sections) {
                if (section.getSectionKey() == key) {
                    return section;
                }
            }
        }
        return null;
    }

    /** Pairs a section key with its list of fragments. */
    public static class Section {
        private SectionKey sectionKey;
        private List<MessageFragment> fragments = new ArrayList<>();

        public Section() {
        }

        public SectionKey getSectionKey() { return sectionKey; }
        public void setSectionKey(SectionKey sectionKey) { this.sectionKey = sectionKey; }
        public List<MessageFragment> getFragments() { return fragments; }
        public void setFragments(List<MessageFragment> fragments) { this.fragments = fragments; }
    }
}
